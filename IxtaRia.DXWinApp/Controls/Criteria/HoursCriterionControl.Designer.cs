namespace IxtaRia.DXWinApp.Controls.Criteria
{
    partial class HoursCriterionControl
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.propertyGridCriterion = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.rowInitial = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInterval = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowLimitValue = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.propertyGridNotification = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.rowWarning = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowError = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridCriterion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridNotification)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.propertyGridCriterion);
            this.groupControl1.Controls.Add(this.propertyGridNotification);
            this.groupControl1.Controls.Add(this.btnUpdate);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(549, 135);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Моточасы";
            // 
            // propertyGridCriterion
            // 
            this.propertyGridCriterion.Location = new System.Drawing.Point(6, 20);
            this.propertyGridCriterion.Name = "propertyGridCriterion";
            this.propertyGridCriterion.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propertyGridCriterion.RecordWidth = 105;
            this.propertyGridCriterion.RowHeaderWidth = 95;
            this.propertyGridCriterion.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowInitial,
            this.rowInterval,
            this.rowLimitValue});
            this.propertyGridCriterion.Size = new System.Drawing.Size(270, 94);
            this.propertyGridCriterion.TabIndex = 0;
            this.propertyGridCriterion.RowChanged += new DevExpress.XtraVerticalGrid.Events.RowChangedEventHandler(this.propertyGridCriterion_RowChanged);
            // 
            // rowInitial
            // 
            this.rowInitial.Name = "rowInitial";
            this.rowInitial.Properties.Caption = "Начальное значение, ч";
            this.rowInitial.Properties.FieldName = "Initial";
            this.rowInitial.Properties.Format.FormatString = "F2";
            this.rowInitial.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // rowInterval
            // 
            this.rowInterval.Name = "rowInterval";
            this.rowInterval.Properties.Caption = "Интервал, ч";
            this.rowInterval.Properties.FieldName = "Interval";
            this.rowInterval.Properties.Format.FormatString = "F2";
            this.rowInterval.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // rowLimitValue
            // 
            this.rowLimitValue.Name = "rowLimitValue";
            this.rowLimitValue.Properties.Caption = "Конечное значение, ч";
            this.rowLimitValue.Properties.FieldName = "LimitValue";
            this.rowLimitValue.Properties.Format.FormatString = "F2";
            this.rowLimitValue.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // propertyGridNotification
            // 
            this.propertyGridNotification.Location = new System.Drawing.Point(282, 20);
            this.propertyGridNotification.Name = "propertyGridNotification";
            this.propertyGridNotification.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propertyGridNotification.RecordWidth = 45;
            this.propertyGridNotification.RowHeaderWidth = 110;
            this.propertyGridNotification.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowWarning,
            this.rowError});
            this.propertyGridNotification.Size = new System.Drawing.Size(185, 50);
            this.propertyGridNotification.TabIndex = 1;
            // 
            // rowWarning
            // 
            this.rowWarning.Name = "rowWarning";
            this.rowWarning.Properties.Caption = "Предупреждение, ч";
            this.rowWarning.Properties.FieldName = "Warning";
            // 
            // rowError
            // 
            this.rowError.Name = "rowError";
            this.rowError.Properties.Caption = "Ошибка, ч";
            this.rowError.Properties.FieldName = "Error";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(282, 76);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(90, 23);
            this.btnUpdate.TabIndex = 2;
            this.btnUpdate.Text = "Обновить";
            this.btnUpdate.ToolTip = "Начать отсчёт заново с текущего момента";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // HoursCriterionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "HoursCriterionControl";
            this.Size = new System.Drawing.Size(549, 135);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridCriterion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridNotification)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridCriterion;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInitial;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInterval;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowLimitValue;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridNotification;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowWarning;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowError;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
    }
}
