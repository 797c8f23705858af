namespace IxtaRia.DXWinApp.Controls
{
    partial class CarConditionControl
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
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnInspection = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlCar = new DevExpress.XtraEditors.LabelControl();
            this.dataGridViewConditions = new System.Windows.Forms.DataGridView();
            this.columnParameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDistance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnHours = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnUpdateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewConditions)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.Controls.Add(this.btnAdd);
            this.panelControlButtons.Controls.Add(this.btnEdit);
            this.panelControlButtons.Controls.Add(this.btnDelete);
            this.panelControlButtons.Controls.Add(this.btnInspection);
            this.panelControlButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlButtons.Enabled = false;
            this.panelControlButtons.Location = new System.Drawing.Point(0, 0);
            this.panelControlButtons.Name = "panelControlButtons";
            this.panelControlButtons.Size = new System.Drawing.Size(335, 33);
            this.panelControlButtons.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(4, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(70, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Добавить";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(78, 4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(70, 23);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "Изменить";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(152, 4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(70, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Удалить";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnInspection
            // 
            this.btnInspection.Location = new System.Drawing.Point(226, 4);
            this.btnInspection.Name = "btnInspection";
            this.btnInspection.Size = new System.Drawing.Size(105, 23);
            this.btnInspection.TabIndex = 3;
            this.btnInspection.Text = "Прохождение ТО";
            this.btnInspection.Click += new System.EventHandler(this.btnInspection_Click);
            // 
            // labelControlCar
            // 
            this.labelControlCar.AutoSize = false;
            this.labelControlCar.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControlCar.Location = new System.Drawing.Point(0, 33);
            this.labelControlCar.Name = "labelControlCar";
            this.labelControlCar.Padding = new System.Windows.Forms.Padding(3);
            this.labelControlCar.Size = new System.Drawing.Size(335, 21);
            this.labelControlCar.TabIndex = 1;
            this.labelControlCar.Text = "ТС: ";
            // 
            // dataGridViewConditions
            // 
            this.dataGridViewConditions.AllowUserToAddRows = false;
            this.dataGridViewConditions.AllowUserToDeleteRows = false;
            this.dataGridViewConditions.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewConditions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnParameter,
            this.columnTime,
            this.columnDistance,
            this.columnHours,
            this.columnUpdateTime});
            this.dataGridViewConditions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewConditions.Location = new System.Drawing.Point(0, 54);
            this.dataGridViewConditions.MultiSelect = false;
            this.dataGridViewConditions.Name = "dataGridViewConditions";
            this.dataGridViewConditions.ReadOnly = true;
            this.dataGridViewConditions.RowHeadersVisible = false;
            this.dataGridViewConditions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewConditions.Size = new System.Drawing.Size(335, 459);
            this.dataGridViewConditions.TabIndex = 2;
            this.dataGridViewConditions.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewConditions_CellDoubleClick);
            // 
            // columnParameter
            // 
            this.columnParameter.HeaderText = "Параметр";
            this.columnParameter.Name = "columnParameter";
            // 
            // columnTime
            // 
            this.columnTime.HeaderText = "Срок";
            this.columnTime.Name = "columnTime";
            // 
            // columnDistance
            // 
            this.columnDistance.HeaderText = "Пробег, км";
            this.columnDistance.Name = "columnDistance";
            // 
            // columnHours
            // 
            this.columnHours.HeaderText = "Моточасы, ч";
            this.columnHours.Name = "columnHours";
            // 
            // columnUpdateTime
            // 
            this.columnUpdateTime.HeaderText = "Дата прохождения";
            this.columnUpdateTime.Name = "columnUpdateTime";
            // 
            // CarConditionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridViewConditions);
            this.Controls.Add(this.labelControlCar);
            this.Controls.Add(this.panelControlButtons);
            this.Name = "CarConditionControl";
            this.Size = new System.Drawing.Size(335, 513);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewConditions)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnInspection;
        private DevExpress.XtraEditors.LabelControl labelControlCar;
        private System.Windows.Forms.DataGridView dataGridViewConditions;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnParameter;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDistance;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnHours;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnUpdateTime;
    }
}
