namespace IxtaRia.DXWinApp.Controls
{
    partial class CarLogControl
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
            this.panelFilter = new DevExpress.XtraEditors.PanelControl();
            this.labelNotification = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxNotification = new System.Windows.Forms.ComboBox();
            this.labelCriterion = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxCriterion = new System.Windows.Forms.ComboBox();
            this.gridLog = new IxtaRia.DXWinApp.Controls.CarLogControl.LogGrid();
            this.columnParameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnCar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTimeCurrent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTimeLimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTimeLeft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDistanceCurrent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDistanceLimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDistanceLeft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnHoursCurrent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnHoursLimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnHoursLeft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelUpdate = new DevExpress.XtraEditors.PanelControl();
            this.labelUpdate = new DevExpress.XtraEditors.LabelControl();
            this.progressBarUpdate = new System.Windows.Forms.ProgressBar();
            this.buttonStop = new DevExpress.XtraEditors.SimpleButton();
            this.panelFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLog)).BeginInit();
            this.panelUpdate.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFilter
            // 
            this.panelFilter.Controls.Add(this.labelNotification);
            this.panelFilter.Controls.Add(this.comboBoxNotification);
            this.panelFilter.Controls.Add(this.labelCriterion);
            this.panelFilter.Controls.Add(this.comboBoxCriterion);
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(0, 0);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(760, 32);
            this.panelFilter.TabIndex = 0;
            // 
            // labelNotification
            // 
            this.labelNotification.Location = new System.Drawing.Point(6, 9);
            this.labelNotification.Name = "labelNotification";
            this.labelNotification.Size = new System.Drawing.Size(50, 13);
            this.labelNotification.TabIndex = 0;
            this.labelNotification.Text = "Статус:";
            // 
            // comboBoxNotification
            // 
            this.comboBoxNotification.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNotification.Items.AddRange(new object[] {
            "Все",
            "Норма",
            "Приближается срок",
            "Срок истёк"});
            this.comboBoxNotification.Location = new System.Drawing.Point(60, 5);
            this.comboBoxNotification.Name = "comboBoxNotification";
            this.comboBoxNotification.Size = new System.Drawing.Size(150, 21);
            this.comboBoxNotification.TabIndex = 1;
            // 
            // labelCriterion
            // 
            this.labelCriterion.Location = new System.Drawing.Point(226, 9);
            this.labelCriterion.Name = "labelCriterion";
            this.labelCriterion.Size = new System.Drawing.Size(55, 13);
            this.labelCriterion.TabIndex = 2;
            this.labelCriterion.Text = "Критерий:";
            // 
            // comboBoxCriterion
            // 
            this.comboBoxCriterion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCriterion.Items.AddRange(new object[] {
            "Все",
            "По времени",
            "По пробегу",
            "По моточасам"});
            this.comboBoxCriterion.Location = new System.Drawing.Point(287, 5);
            this.comboBoxCriterion.Name = "comboBoxCriterion";
            this.comboBoxCriterion.Size = new System.Drawing.Size(150, 21);
            this.comboBoxCriterion.TabIndex = 3;
            // 
            // gridLog
            // 
            this.gridLog.AllowUserToAddRows = false;
            this.gridLog.AllowUserToDeleteRows = false;
            this.gridLog.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnParameter,
            this.columnCar,
            this.columnTimeCurrent,
            this.columnTimeLimit,
            this.columnTimeLeft,
            this.columnDistanceCurrent,
            this.columnDistanceLimit,
            this.columnDistanceLeft,
            this.columnHoursCurrent,
            this.columnHoursLimit,
            this.columnHoursLeft});
            this.gridLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLog.Location = new System.Drawing.Point(0, 32);
            this.gridLog.MultiSelect = false;
            this.gridLog.Name = "gridLog";
            this.gridLog.ReadOnly = true;
            this.gridLog.RowHeadersVisible = false;
            this.gridLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridLog.Size = new System.Drawing.Size(760, 236);
            this.gridLog.TabIndex = 1;
            this.gridLog.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridLog_CellClick);
            // 
            // columnParameter
            // 
            this.columnParameter.HeaderText = "Параметр";
            this.columnParameter.Name = "columnParameter";
            this.columnParameter.Width = 120;
            // 
            // columnCar
            // 
            this.columnCar.HeaderText = "ТС";
            this.columnCar.Name = "columnCar";
            this.columnCar.Width = 120;
            // 
            // columnTimeCurrent
            // 
            this.columnTimeCurrent.HeaderText = "Текущая дата";
            this.columnTimeCurrent.Name = "columnTimeCurrent";
            this.columnTimeCurrent.Width = 80;
            // 
            // columnTimeLimit
            // 
            this.columnTimeLimit.HeaderText = "Дата ТО";
            this.columnTimeLimit.Name = "columnTimeLimit";
            this.columnTimeLimit.Width = 80;
            // 
            // columnTimeLeft
            // 
            this.columnTimeLeft.HeaderText = "Осталось, дн";
            this.columnTimeLeft.Name = "columnTimeLeft";
            this.columnTimeLeft.Width = 60;
            // 
            // columnDistanceCurrent
            // 
            this.columnDistanceCurrent.HeaderText = "Пробег, км";
            this.columnDistanceCurrent.Name = "columnDistanceCurrent";
            this.columnDistanceCurrent.Width = 70;
            // 
            // columnDistanceLimit
            // 
            this.columnDistanceLimit.HeaderText = "Пробег ТО, км";
            this.columnDistanceLimit.Name = "columnDistanceLimit";
            this.columnDistanceLimit.Width = 70;
            // 
            // columnDistanceLeft
            // 
            this.columnDistanceLeft.HeaderText = "Осталось, км";
            this.columnDistanceLeft.Name = "columnDistanceLeft";
            this.columnDistanceLeft.Width = 70;
            // 
            // columnHoursCurrent
            // 
            this.columnHoursCurrent.HeaderText = "Моточасы, ч";
            this.columnHoursCurrent.Name = "columnHoursCurrent";
            this.columnHoursCurrent.Width = 70;
            // 
            // columnHoursLimit
            // 
            this.columnHoursLimit.HeaderText = "Моточасы ТО, ч";
            this.columnHoursLimit.Name = "columnHoursLimit";
            this.columnHoursLimit.Width = 70;
            // 
            // columnHoursLeft
            // 
            this.columnHoursLeft.HeaderText = "Осталось, ч";
            this.columnHoursLeft.Name = "columnHoursLeft";
            this.columnHoursLeft.Width = 70;
            // 
            // panelUpdate
            // 
            this.panelUpdate.Controls.Add(this.labelUpdate);
            this.panelUpdate.Controls.Add(this.progressBarUpdate);
            this.panelUpdate.Controls.Add(this.buttonStop);
            this.panelUpdate.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelUpdate.Location = new System.Drawing.Point(0, 268);
            this.panelUpdate.Name = "panelUpdate";
            this.panelUpdate.Size = new System.Drawing.Size(760, 32);
            this.panelUpdate.TabIndex = 2;
            this.panelUpdate.Visible = false;
            // 
            // labelUpdate
            // 
            this.labelUpdate.Location = new System.Drawing.Point(6, 9);
            this.labelUpdate.Name = "labelUpdate";
            this.labelUpdate.Size = new System.Drawing.Size(250, 13);
            this.labelUpdate.TabIndex = 0;
            this.labelUpdate.Text = "Обновление данных с Автографа";
            // 
            // progressBarUpdate
            // 
            this.progressBarUpdate.Location = new System.Drawing.Point(262, 6);
            this.progressBarUpdate.Name = "progressBarUpdate";
            this.progressBarUpdate.Size = new System.Drawing.Size(250, 20);
            this.progressBarUpdate.TabIndex = 1;
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(518, 5);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(90, 23);
            this.buttonStop.TabIndex = 2;
            this.buttonStop.Text = "Остановить";
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // CarLogControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridLog);
            this.Controls.Add(this.panelUpdate);
            this.Controls.Add(this.panelFilter);
            this.Name = "CarLogControl";
            this.Size = new System.Drawing.Size(760, 300);
            this.panelFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLog)).EndInit();
            this.panelUpdate.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelFilter;
        private DevExpress.XtraEditors.LabelControl labelNotification;
        private System.Windows.Forms.ComboBox comboBoxNotification;
        private DevExpress.XtraEditors.LabelControl labelCriterion;
        private System.Windows.Forms.ComboBox comboBoxCriterion;
        private IxtaRia.DXWinApp.Controls.CarLogControl.LogGrid gridLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnParameter;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnCar;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTimeCurrent;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTimeLimit;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTimeLeft;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDistanceCurrent;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDistanceLimit;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDistanceLeft;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnHoursCurrent;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnHoursLimit;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnHoursLeft;
        private DevExpress.XtraEditors.PanelControl panelUpdate;
        private DevExpress.XtraEditors.LabelControl labelUpdate;
        private System.Windows.Forms.ProgressBar progressBarUpdate;
        private DevExpress.XtraEditors.SimpleButton buttonStop;
    }
}
