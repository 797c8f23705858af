namespace IxtaRia.DXWinApp.Controls
{
    partial class MileageViewControl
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
            this.panelControlCar = new DevExpress.XtraEditors.PanelControl();
            this.labelControlCar = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCache = new DevExpress.XtraEditors.LabelControl();
            this.btnClearCarCache = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearAllCache = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlDecades = new DevExpress.XtraEditors.GroupControl();
            this.gridDecades = new System.Windows.Forms.DataGridView();
            this.groupControlSeries = new DevExpress.XtraEditors.GroupControl();
            this.gridSeries = new System.Windows.Forms.DataGridView();
            this.columnNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnStart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnEnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDistance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnHours = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnHours2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnArg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDistanceValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnHoursValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlCar)).BeginInit();
            this.panelControlCar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDecades)).BeginInit();
            this.groupControlDecades.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDecades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSeries)).BeginInit();
            this.groupControlSeries.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSeries)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlCar
            // 
            this.panelControlCar.Controls.Add(this.labelControlCar);
            this.panelControlCar.Controls.Add(this.labelControlCache);
            this.panelControlCar.Controls.Add(this.btnClearCarCache);
            this.panelControlCar.Controls.Add(this.btnClearAllCache);
            this.panelControlCar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlCar.Location = new System.Drawing.Point(0, 0);
            this.panelControlCar.Name = "panelControlCar";
            this.panelControlCar.Size = new System.Drawing.Size(461, 70);
            this.panelControlCar.TabIndex = 0;
            // 
            // labelControlCar
            // 
            this.labelControlCar.Location = new System.Drawing.Point(8, 8);
            this.labelControlCar.Name = "labelControlCar";
            this.labelControlCar.Size = new System.Drawing.Size(80, 13);
            this.labelControlCar.TabIndex = 0;
            this.labelControlCar.Text = "ТС не выбрано";
            // 
            // labelControlCache
            // 
            this.labelControlCache.Location = new System.Drawing.Point(8, 26);
            this.labelControlCache.Name = "labelControlCache";
            this.labelControlCache.Size = new System.Drawing.Size(0, 13);
            this.labelControlCache.TabIndex = 1;
            // 
            // btnClearCarCache
            // 
            this.btnClearCarCache.Location = new System.Drawing.Point(8, 43);
            this.btnClearCarCache.Name = "btnClearCarCache";
            this.btnClearCarCache.Size = new System.Drawing.Size(130, 23);
            this.btnClearCarCache.TabIndex = 2;
            this.btnClearCarCache.Text = "Очистить кэш ТС";
            this.btnClearCarCache.Click += new System.EventHandler(this.btnClearCarCache_Click);
            // 
            // btnClearAllCache
            // 
            this.btnClearAllCache.Location = new System.Drawing.Point(144, 43);
            this.btnClearAllCache.Name = "btnClearAllCache";
            this.btnClearAllCache.Size = new System.Drawing.Size(130, 23);
            this.btnClearAllCache.TabIndex = 3;
            this.btnClearAllCache.Text = "Очистить весь кэш";
            this.btnClearAllCache.Click += new System.EventHandler(this.btnClearAllCache_Click);
            // 
            // groupControlDecades
            // 
            this.groupControlDecades.Controls.Add(this.gridDecades);
            this.groupControlDecades.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControlDecades.Location = new System.Drawing.Point(0, 70);
            this.groupControlDecades.Name = "groupControlDecades";
            this.groupControlDecades.Size = new System.Drawing.Size(461, 270);
            this.groupControlDecades.TabIndex = 1;
            this.groupControlDecades.Text = "Пробег по декадам";
            // 
            // gridDecades
            // 
            this.gridDecades.AllowUserToAddRows = false;
            this.gridDecades.AllowUserToDeleteRows = false;
            this.gridDecades.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridDecades.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnNumber,
            this.columnStart,
            this.columnEnd,
            this.columnDistance,
            this.columnHours,
            this.columnHours2});
            this.gridDecades.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDecades.Location = new System.Drawing.Point(3, 16);
            this.gridDecades.Name = "gridDecades";
            this.gridDecades.ReadOnly = true;
            this.gridDecades.RowHeadersVisible = false;
            this.gridDecades.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDecades.Size = new System.Drawing.Size(455, 251);
            this.gridDecades.TabIndex = 0;
            // 
            // columnNumber
            // 
            this.columnNumber.HeaderText = "Декада";
            this.columnNumber.Name = "columnNumber";
            this.columnNumber.FillWeight = 50F;
            // 
            // columnStart
            // 
            this.columnStart.HeaderText = "Начало";
            this.columnStart.Name = "columnStart";
            // 
            // columnEnd
            // 
            this.columnEnd.HeaderText = "Конец";
            this.columnEnd.Name = "columnEnd";
            // 
            // columnDistance
            // 
            this.columnDistance.HeaderText = "Пробег, км";
            this.columnDistance.Name = "columnDistance";
            // 
            // columnHours
            // 
            this.columnHours.HeaderText = "Моточасы 1";
            this.columnHours.Name = "columnHours";
            // 
            // columnHours2
            // 
            this.columnHours2.HeaderText = "Моточасы 2";
            this.columnHours2.Name = "columnHours2";
            // 
            // groupControlSeries
            // 
            this.groupControlSeries.Controls.Add(this.gridSeries);
            this.groupControlSeries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlSeries.Location = new System.Drawing.Point(0, 340);
            this.groupControlSeries.Name = "groupControlSeries";
            this.groupControlSeries.Size = new System.Drawing.Size(461, 271);
            this.groupControlSeries.TabIndex = 2;
            this.groupControlSeries.Text = "Пробег и моточасы по датам";
            // 
            // gridSeries
            // 
            this.gridSeries.AllowUserToAddRows = false;
            this.gridSeries.AllowUserToDeleteRows = false;
            this.gridSeries.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridSeries.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnArg,
            this.columnDistanceValue,
            this.columnHoursValue});
            this.gridSeries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSeries.Location = new System.Drawing.Point(3, 16);
            this.gridSeries.Name = "gridSeries";
            this.gridSeries.ReadOnly = true;
            this.gridSeries.RowHeadersVisible = false;
            this.gridSeries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridSeries.Size = new System.Drawing.Size(455, 252);
            this.gridSeries.TabIndex = 0;
            // 
            // columnArg
            // 
            this.columnArg.HeaderText = "Дата";
            this.columnArg.Name = "columnArg";
            // 
            // columnDistanceValue
            // 
            this.columnDistanceValue.HeaderText = "Пробег, км";
            this.columnDistanceValue.Name = "columnDistanceValue";
            // 
            // columnHoursValue
            // 
            this.columnHoursValue.HeaderText = "Моточасы";
            this.columnHoursValue.Name = "columnHoursValue";
            // 
            // MileageViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlSeries);
            this.Controls.Add(this.groupControlDecades);
            this.Controls.Add(this.panelControlCar);
            this.Name = "MileageViewControl";
            this.Size = new System.Drawing.Size(461, 611);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlCar)).EndInit();
            this.panelControlCar.ResumeLayout(false);
            this.panelControlCar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDecades)).EndInit();
            this.groupControlDecades.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDecades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSeries)).EndInit();
            this.groupControlSeries.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSeries)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlCar;
        private DevExpress.XtraEditors.LabelControl labelControlCar;
        private DevExpress.XtraEditors.LabelControl labelControlCache;
        private DevExpress.XtraEditors.SimpleButton btnClearCarCache;
        private DevExpress.XtraEditors.SimpleButton btnClearAllCache;
        private DevExpress.XtraEditors.GroupControl groupControlDecades;
        private System.Windows.Forms.DataGridView gridDecades;
        private DevExpress.XtraEditors.GroupControl groupControlSeries;
        private System.Windows.Forms.DataGridView gridSeries;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnStart;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnEnd;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDistance;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnHours;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnHours2;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnArg;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDistanceValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnHoursValue;
    }
}
