namespace IxtaRia.DXWinApp.Controls.Settings
{
    partial class GeneralSettingControl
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
            this.labelControlDataBaseFile = new DevExpress.XtraEditors.LabelControl();
            this.textEditDataBaseFile = new DevExpress.XtraEditors.TextEdit();
            this.btnDataBaseFile = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlSettingsPath = new DevExpress.XtraEditors.LabelControl();
            this.textEditSettingsPath = new DevExpress.XtraEditors.TextEdit();
            this.btnSettingsPath = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlCheckPointFile = new DevExpress.XtraEditors.LabelControl();
            this.textEditCheckPointFile = new DevExpress.XtraEditors.TextEdit();
            this.btnCheckPointFile = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControlDataBaseFile
            // 
            this.labelControlDataBaseFile.Location = new System.Drawing.Point(12, 15);
            this.labelControlDataBaseFile.Name = "labelControlDataBaseFile";
            this.labelControlDataBaseFile.Size = new System.Drawing.Size(130, 13);
            this.labelControlDataBaseFile.TabIndex = 0;
            this.labelControlDataBaseFile.Text = "Файл базы данных:";
            // 
            // textEditDataBaseFile
            // 
            this.textEditDataBaseFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditDataBaseFile.Location = new System.Drawing.Point(150, 12);
            this.textEditDataBaseFile.Name = "textEditDataBaseFile";
            this.textEditDataBaseFile.Size = new System.Drawing.Size(370, 20);
            this.textEditDataBaseFile.TabIndex = 1;
            // 
            // btnDataBaseFile
            // 
            this.btnDataBaseFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDataBaseFile.Location = new System.Drawing.Point(526, 11);
            this.btnDataBaseFile.Name = "btnDataBaseFile";
            this.btnDataBaseFile.Size = new System.Drawing.Size(30, 23);
            this.btnDataBaseFile.TabIndex = 2;
            this.btnDataBaseFile.Text = "...";
            this.btnDataBaseFile.Click += new System.EventHandler(this.btnDataBaseFile_Click);
            // 
            // labelControlSettingsPath
            // 
            this.labelControlSettingsPath.Location = new System.Drawing.Point(12, 47);
            this.labelControlSettingsPath.Name = "labelControlSettingsPath";
            this.labelControlSettingsPath.Size = new System.Drawing.Size(130, 13);
            this.labelControlSettingsPath.TabIndex = 3;
            this.labelControlSettingsPath.Text = "Папка настроек:";
            // 
            // textEditSettingsPath
            // 
            this.textEditSettingsPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditSettingsPath.Location = new System.Drawing.Point(150, 44);
            this.textEditSettingsPath.Name = "textEditSettingsPath";
            this.textEditSettingsPath.Size = new System.Drawing.Size(370, 20);
            this.textEditSettingsPath.TabIndex = 4;
            // 
            // btnSettingsPath
            // 
            this.btnSettingsPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSettingsPath.Location = new System.Drawing.Point(526, 43);
            this.btnSettingsPath.Name = "btnSettingsPath";
            this.btnSettingsPath.Size = new System.Drawing.Size(30, 23);
            this.btnSettingsPath.TabIndex = 5;
            this.btnSettingsPath.Text = "...";
            this.btnSettingsPath.Click += new System.EventHandler(this.btnSettingsPath_Click);
            // 
            // labelControlCheckPointFile
            // 
            this.labelControlCheckPointFile.Location = new System.Drawing.Point(12, 79);
            this.labelControlCheckPointFile.Name = "labelControlCheckPointFile";
            this.labelControlCheckPointFile.Size = new System.Drawing.Size(130, 13);
            this.labelControlCheckPointFile.TabIndex = 6;
            this.labelControlCheckPointFile.Text = "Файл контрольных точек:";
            // 
            // textEditCheckPointFile
            // 
            this.textEditCheckPointFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditCheckPointFile.Location = new System.Drawing.Point(150, 76);
            this.textEditCheckPointFile.Name = "textEditCheckPointFile";
            this.textEditCheckPointFile.Size = new System.Drawing.Size(370, 20);
            this.textEditCheckPointFile.TabIndex = 7;
            // 
            // btnCheckPointFile
            // 
            this.btnCheckPointFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCheckPointFile.Location = new System.Drawing.Point(526, 75);
            this.btnCheckPointFile.Name = "btnCheckPointFile";
            this.btnCheckPointFile.Size = new System.Drawing.Size(30, 23);
            this.btnCheckPointFile.TabIndex = 8;
            this.btnCheckPointFile.Text = "...";
            this.btnCheckPointFile.Click += new System.EventHandler(this.btnCheckPointFile_Click);
            // 
            // GeneralSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlDataBaseFile);
            this.Controls.Add(this.textEditDataBaseFile);
            this.Controls.Add(this.btnDataBaseFile);
            this.Controls.Add(this.labelControlSettingsPath);
            this.Controls.Add(this.textEditSettingsPath);
            this.Controls.Add(this.btnSettingsPath);
            this.Controls.Add(this.labelControlCheckPointFile);
            this.Controls.Add(this.textEditCheckPointFile);
            this.Controls.Add(this.btnCheckPointFile);
            this.Name = "GeneralSettingControl";
            this.Size = new System.Drawing.Size(569, 504);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlDataBaseFile;
        private DevExpress.XtraEditors.TextEdit textEditDataBaseFile;
        private DevExpress.XtraEditors.SimpleButton btnDataBaseFile;
        private DevExpress.XtraEditors.LabelControl labelControlSettingsPath;
        private DevExpress.XtraEditors.TextEdit textEditSettingsPath;
        private DevExpress.XtraEditors.SimpleButton btnSettingsPath;
        private DevExpress.XtraEditors.LabelControl labelControlCheckPointFile;
        private DevExpress.XtraEditors.TextEdit textEditCheckPointFile;
        private DevExpress.XtraEditors.SimpleButton btnCheckPointFile;
    }
}
