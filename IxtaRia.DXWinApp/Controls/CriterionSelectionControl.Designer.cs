namespace IxtaRia.DXWinApp.Controls
{
    partial class CriterionSelectionControl
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.checkEditHoursCriteria = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDistanceCriteria = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditTimeCriteria = new DevExpress.XtraEditors.CheckEdit();
            this.technicalConditionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHoursCriteria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDistanceCriteria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTimeCriteria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.technicalConditionBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.checkEditHoursCriteria);
            this.groupControl1.Controls.Add(this.checkEditDistanceCriteria);
            this.groupControl1.Controls.Add(this.checkEditTimeCriteria);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(384, 93);
            this.groupControl1.TabIndex = 8;
            this.groupControl1.Text = "Выберете критерии, по которому будет отслеживаться параметр";
            // 
            // checkEditHoursCriteria
            // 
            this.checkEditHoursCriteria.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkEditHoursCriteria.Location = new System.Drawing.Point(2, 59);
            this.checkEditHoursCriteria.Name = "checkEditHoursCriteria";
            this.checkEditHoursCriteria.Properties.Caption = "Моточасы";
            this.checkEditHoursCriteria.Size = new System.Drawing.Size(380, 19);
            this.checkEditHoursCriteria.TabIndex = 1;
            this.checkEditHoursCriteria.CheckedChanged += new System.EventHandler(this.checkEditHoursCriteria_CheckedChanged);
            // 
            // checkEditDistanceCriteria
            // 
            this.checkEditDistanceCriteria.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkEditDistanceCriteria.Location = new System.Drawing.Point(2, 40);
            this.checkEditDistanceCriteria.Name = "checkEditDistanceCriteria";
            this.checkEditDistanceCriteria.Properties.Caption = "Расстояние";
            this.checkEditDistanceCriteria.Size = new System.Drawing.Size(380, 19);
            this.checkEditDistanceCriteria.TabIndex = 2;
            this.checkEditDistanceCriteria.CheckedChanged += new System.EventHandler(this.checkEditDistanceCriteria_CheckedChanged);
            // 
            // checkEditTimeCriteria
            // 
            this.checkEditTimeCriteria.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkEditTimeCriteria.Location = new System.Drawing.Point(2, 21);
            this.checkEditTimeCriteria.Name = "checkEditTimeCriteria";
            this.checkEditTimeCriteria.Properties.Caption = "Время";
            this.checkEditTimeCriteria.Size = new System.Drawing.Size(380, 19);
            this.checkEditTimeCriteria.TabIndex = 3;
            this.checkEditTimeCriteria.CheckedChanged += new System.EventHandler(this.checkEditTimeCriteria_CheckedChanged);
            // 
            // CriterionSelectionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "CriterionSelectionControl";
            this.Size = new System.Drawing.Size(384, 93);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHoursCriteria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDistanceCriteria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTimeCriteria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.technicalConditionBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit checkEditHoursCriteria;
        private DevExpress.XtraEditors.CheckEdit checkEditDistanceCriteria;
        private DevExpress.XtraEditors.CheckEdit checkEditTimeCriteria;
        private System.Windows.Forms.BindingSource technicalConditionBindingSource;
    }
}
