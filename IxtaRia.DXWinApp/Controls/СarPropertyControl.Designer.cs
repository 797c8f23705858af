namespace IxtaRia.DXWinApp.Controls
{
    partial class СarPropertyControl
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
            this.propertyGridCar = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.rowName = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowGroupName = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCarDevice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCarNumber = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCarModel = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowGroupAddress = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridCar)).BeginInit();
            this.SuspendLayout();
            // 
            // propertyGridCar
            // 
            this.propertyGridCar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridCar.Location = new System.Drawing.Point(0, 0);
            this.propertyGridCar.Name = "propertyGridCar";
            this.propertyGridCar.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propertyGridCar.RecordWidth = 90;
            this.propertyGridCar.RowHeaderWidth = 110;
            this.propertyGridCar.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowName,
            this.rowGroupName,
            this.rowCarDevice,
            this.rowCarNumber,
            this.rowCarModel,
            this.rowGroupAddress});
            this.propertyGridCar.Size = new System.Drawing.Size(161, 533);
            this.propertyGridCar.TabIndex = 0;
            // 
            // rowName
            // 
            this.rowName.Name = "rowName";
            this.rowName.Properties.Caption = "Наименование";
            this.rowName.Properties.FieldName = "Name";
            // 
            // rowGroupName
            // 
            this.rowGroupName.Name = "rowGroupName";
            this.rowGroupName.Properties.Caption = "Группа";
            this.rowGroupName.Properties.FieldName = "GroupName";
            // 
            // rowCarDevice
            // 
            this.rowCarDevice.Name = "rowCarDevice";
            this.rowCarDevice.Properties.Caption = "Номер устройства";
            this.rowCarDevice.Properties.FieldName = "CarDevice";
            // 
            // rowCarNumber
            // 
            this.rowCarNumber.Name = "rowCarNumber";
            this.rowCarNumber.Properties.Caption = "Гос. номер";
            this.rowCarNumber.Properties.FieldName = "CarNumber";
            // 
            // rowCarModel
            // 
            this.rowCarModel.Name = "rowCarModel";
            this.rowCarModel.Properties.Caption = "Модель";
            this.rowCarModel.Properties.FieldName = "CarModel";
            // 
            // rowGroupAddress
            // 
            this.rowGroupAddress.Name = "rowGroupAddress";
            this.rowGroupAddress.Properties.Caption = "Адрес группы";
            this.rowGroupAddress.Properties.FieldName = "GroupAddress";
            // 
            // СarPropertyControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.propertyGridCar);
            this.Name = "СarPropertyControl";
            this.Size = new System.Drawing.Size(161, 533);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridCar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridCar;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowName;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowGroupName;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCarDevice;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCarNumber;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCarModel;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowGroupAddress;
    }
}
