namespace IxtaRia.DXWinApp.Controls
{
    partial class InspectionControl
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
            this.dataGridViewInspection = new System.Windows.Forms.DataGridView();
            this.columnCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.columnCar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnParameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnUpdateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewInspection)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewInspection
            // 
            this.dataGridViewInspection.AllowUserToAddRows = false;
            this.dataGridViewInspection.AllowUserToDeleteRows = false;
            this.dataGridViewInspection.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewInspection.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnCheck,
            this.columnCar,
            this.columnParameter,
            this.columnUpdateTime});
            this.dataGridViewInspection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewInspection.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewInspection.MultiSelect = false;
            this.dataGridViewInspection.Name = "dataGridViewInspection";
            this.dataGridViewInspection.RowHeadersVisible = false;
            this.dataGridViewInspection.Size = new System.Drawing.Size(597, 170);
            this.dataGridViewInspection.TabIndex = 0;
            this.dataGridViewInspection.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewInspection_CellValueChanged);
            this.dataGridViewInspection.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewInspection_CellContentClick);
            // 
            // columnCheck
            // 
            this.columnCheck.FillWeight = 30F;
            this.columnCheck.HeaderText = "Пройдено";
            this.columnCheck.Name = "columnCheck";
            // 
            // columnCar
            // 
            this.columnCar.HeaderText = "ТС";
            this.columnCar.Name = "columnCar";
            this.columnCar.ReadOnly = true;
            // 
            // columnParameter
            // 
            this.columnParameter.HeaderText = "Параметр";
            this.columnParameter.Name = "columnParameter";
            this.columnParameter.ReadOnly = true;
            // 
            // columnUpdateTime
            // 
            this.columnUpdateTime.HeaderText = "Дата прохождения";
            this.columnUpdateTime.Name = "columnUpdateTime";
            this.columnUpdateTime.ReadOnly = true;
            // 
            // InspectionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridViewInspection);
            this.Name = "InspectionControl";
            this.Size = new System.Drawing.Size(597, 170);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewInspection)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewInspection;
        private System.Windows.Forms.DataGridViewCheckBoxColumn columnCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnCar;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnParameter;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnUpdateTime;
    }
}
