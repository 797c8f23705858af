namespace IxtaRia.DXWinApp.Controls.Settings
{
    partial class NotificationSettingControl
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
            this.groupControlTime = new DevExpress.XtraEditors.GroupControl();
            this.labelControlTimeWarning = new DevExpress.XtraEditors.LabelControl();
            this.numericTimeWarning = new System.Windows.Forms.NumericUpDown();
            this.labelControlTimeError = new DevExpress.XtraEditors.LabelControl();
            this.numericTimeError = new System.Windows.Forms.NumericUpDown();
            this.groupControlDistance = new DevExpress.XtraEditors.GroupControl();
            this.labelControlDistanceWarning = new DevExpress.XtraEditors.LabelControl();
            this.numericDistanceWarning = new System.Windows.Forms.NumericUpDown();
            this.labelControlDistanceError = new DevExpress.XtraEditors.LabelControl();
            this.numericDistanceError = new System.Windows.Forms.NumericUpDown();
            this.groupControlHours = new DevExpress.XtraEditors.GroupControl();
            this.labelControlHoursWarning = new DevExpress.XtraEditors.LabelControl();
            this.numericHoursWarning = new System.Windows.Forms.NumericUpDown();
            this.labelControlHoursError = new DevExpress.XtraEditors.LabelControl();
            this.numericHoursError = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTime)).BeginInit();
            this.groupControlTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericTimeWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTimeError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDistance)).BeginInit();
            this.groupControlDistance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDistanceWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDistanceError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlHours)).BeginInit();
            this.groupControlHours.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericHoursWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHoursError)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlTime
            // 
            this.groupControlTime.Controls.Add(this.labelControlTimeWarning);
            this.groupControlTime.Controls.Add(this.numericTimeWarning);
            this.groupControlTime.Controls.Add(this.labelControlTimeError);
            this.groupControlTime.Controls.Add(this.numericTimeError);
            this.groupControlTime.Location = new System.Drawing.Point(10, 10);
            this.groupControlTime.Name = "groupControlTime";
            this.groupControlTime.Size = new System.Drawing.Size(260, 86);
            this.groupControlTime.TabIndex = 0;
            this.groupControlTime.Text = "Время, дней";
            // 
            // labelControlTimeWarning
            // 
            this.labelControlTimeWarning.Location = new System.Drawing.Point(12, 29);
            this.labelControlTimeWarning.Name = "labelControlTimeWarning";
            this.labelControlTimeWarning.Size = new System.Drawing.Size(90, 13);
            this.labelControlTimeWarning.TabIndex = 0;
            this.labelControlTimeWarning.Text = "Предупреждение:";
            // 
            // numericTimeWarning
            // 
            this.numericTimeWarning.Location = new System.Drawing.Point(120, 26);
            this.numericTimeWarning.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericTimeWarning.Name = "numericTimeWarning";
            this.numericTimeWarning.Size = new System.Drawing.Size(100, 20);
            this.numericTimeWarning.TabIndex = 1;
            // 
            // labelControlTimeError
            // 
            this.labelControlTimeError.Location = new System.Drawing.Point(12, 57);
            this.labelControlTimeError.Name = "labelControlTimeError";
            this.labelControlTimeError.Size = new System.Drawing.Size(90, 13);
            this.labelControlTimeError.TabIndex = 2;
            this.labelControlTimeError.Text = "Ошибка:";
            // 
            // numericTimeError
            // 
            this.numericTimeError.Location = new System.Drawing.Point(120, 54);
            this.numericTimeError.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericTimeError.Name = "numericTimeError";
            this.numericTimeError.Size = new System.Drawing.Size(100, 20);
            this.numericTimeError.TabIndex = 3;
            // 
            // groupControlDistance
            // 
            this.groupControlDistance.Controls.Add(this.labelControlDistanceWarning);
            this.groupControlDistance.Controls.Add(this.numericDistanceWarning);
            this.groupControlDistance.Controls.Add(this.labelControlDistanceError);
            this.groupControlDistance.Controls.Add(this.numericDistanceError);
            this.groupControlDistance.Location = new System.Drawing.Point(10, 106);
            this.groupControlDistance.Name = "groupControlDistance";
            this.groupControlDistance.Size = new System.Drawing.Size(260, 86);
            this.groupControlDistance.TabIndex = 1;
            this.groupControlDistance.Text = "Пробег, км";
            // 
            // labelControlDistanceWarning
            // 
            this.labelControlDistanceWarning.Location = new System.Drawing.Point(12, 29);
            this.labelControlDistanceWarning.Name = "labelControlDistanceWarning";
            this.labelControlDistanceWarning.Size = new System.Drawing.Size(90, 13);
            this.labelControlDistanceWarning.TabIndex = 0;
            this.labelControlDistanceWarning.Text = "Предупреждение:";
            // 
            // numericDistanceWarning
            // 
            this.numericDistanceWarning.Location = new System.Drawing.Point(120, 26);
            this.numericDistanceWarning.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericDistanceWarning.Name = "numericDistanceWarning";
            this.numericDistanceWarning.Size = new System.Drawing.Size(100, 20);
            this.numericDistanceWarning.TabIndex = 1;
            // 
            // labelControlDistanceError
            // 
            this.labelControlDistanceError.Location = new System.Drawing.Point(12, 57);
            this.labelControlDistanceError.Name = "labelControlDistanceError";
            this.labelControlDistanceError.Size = new System.Drawing.Size(90, 13);
            this.labelControlDistanceError.TabIndex = 2;
            this.labelControlDistanceError.Text = "Ошибка:";
            // 
            // numericDistanceError
            // 
            this.numericDistanceError.Location = new System.Drawing.Point(120, 54);
            this.numericDistanceError.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericDistanceError.Name = "numericDistanceError";
            this.numericDistanceError.Size = new System.Drawing.Size(100, 20);
            this.numericDistanceError.TabIndex = 3;
            // 
            // groupControlHours
            // 
            this.groupControlHours.Controls.Add(this.labelControlHoursWarning);
            this.groupControlHours.Controls.Add(this.numericHoursWarning);
            this.groupControlHours.Controls.Add(this.labelControlHoursError);
            this.groupControlHours.Controls.Add(this.numericHoursError);
            this.groupControlHours.Location = new System.Drawing.Point(10, 202);
            this.groupControlHours.Name = "groupControlHours";
            this.groupControlHours.Size = new System.Drawing.Size(260, 86);
            this.groupControlHours.TabIndex = 2;
            this.groupControlHours.Text = "Моточасы, ч";
            // 
            // labelControlHoursWarning
            // 
            this.labelControlHoursWarning.Location = new System.Drawing.Point(12, 29);
            this.labelControlHoursWarning.Name = "labelControlHoursWarning";
            this.labelControlHoursWarning.Size = new System.Drawing.Size(90, 13);
            this.labelControlHoursWarning.TabIndex = 0;
            this.labelControlHoursWarning.Text = "Предупреждение:";
            // 
            // numericHoursWarning
            // 
            this.numericHoursWarning.Location = new System.Drawing.Point(120, 26);
            this.numericHoursWarning.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericHoursWarning.Name = "numericHoursWarning";
            this.numericHoursWarning.Size = new System.Drawing.Size(100, 20);
            this.numericHoursWarning.TabIndex = 1;
            // 
            // labelControlHoursError
            // 
            this.labelControlHoursError.Location = new System.Drawing.Point(12, 57);
            this.labelControlHoursError.Name = "labelControlHoursError";
            this.labelControlHoursError.Size = new System.Drawing.Size(90, 13);
            this.labelControlHoursError.TabIndex = 2;
            this.labelControlHoursError.Text = "Ошибка:";
            // 
            // numericHoursError
            // 
            this.numericHoursError.Location = new System.Drawing.Point(120, 54);
            this.numericHoursError.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericHoursError.Name = "numericHoursError";
            this.numericHoursError.Size = new System.Drawing.Size(100, 20);
            this.numericHoursError.TabIndex = 3;
            // 
            // NotificationSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlTime);
            this.Controls.Add(this.groupControlDistance);
            this.Controls.Add(this.groupControlHours);
            this.Name = "NotificationSettingControl";
            this.Size = new System.Drawing.Size(569, 481);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTime)).EndInit();
            this.groupControlTime.ResumeLayout(false);
            this.groupControlTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericTimeWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTimeError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDistance)).EndInit();
            this.groupControlDistance.ResumeLayout(false);
            this.groupControlDistance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDistanceWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDistanceError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlHours)).EndInit();
            this.groupControlHours.ResumeLayout(false);
            this.groupControlHours.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericHoursWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHoursError)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControlTime;
        private DevExpress.XtraEditors.LabelControl labelControlTimeWarning;
        private System.Windows.Forms.NumericUpDown numericTimeWarning;
        private DevExpress.XtraEditors.LabelControl labelControlTimeError;
        private System.Windows.Forms.NumericUpDown numericTimeError;
        private DevExpress.XtraEditors.GroupControl groupControlDistance;
        private DevExpress.XtraEditors.LabelControl labelControlDistanceWarning;
        private System.Windows.Forms.NumericUpDown numericDistanceWarning;
        private DevExpress.XtraEditors.LabelControl labelControlDistanceError;
        private System.Windows.Forms.NumericUpDown numericDistanceError;
        private DevExpress.XtraEditors.GroupControl groupControlHours;
        private DevExpress.XtraEditors.LabelControl labelControlHoursWarning;
        private System.Windows.Forms.NumericUpDown numericHoursWarning;
        private DevExpress.XtraEditors.LabelControl labelControlHoursError;
        private System.Windows.Forms.NumericUpDown numericHoursError;
    }
}
