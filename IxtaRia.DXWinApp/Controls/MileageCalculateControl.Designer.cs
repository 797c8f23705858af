namespace IxtaRia.DXWinApp.Controls
{
    partial class MileageCalculateControl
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
            this.panelControlRange = new DevExpress.XtraEditors.PanelControl();
            this.labelControlStart = new DevExpress.XtraEditors.LabelControl();
            this.dateEditStart = new DevExpress.XtraEditors.DateEdit();
            this.labelControlEnd = new DevExpress.XtraEditors.LabelControl();
            this.dateEditEnd = new DevExpress.XtraEditors.DateEdit();
            this.btnCalculate = new DevExpress.XtraEditors.SimpleButton();
            this.btnStop = new DevExpress.XtraEditors.SimpleButton();
            this.progressBarCalculate = new System.Windows.Forms.ProgressBar();
            this.labelProgress = new DevExpress.XtraEditors.LabelControl();
            this.gridResult = new System.Windows.Forms.DataGridView();
            this.columnCar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDistance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnHours = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnHours2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlRange)).BeginInit();
            this.panelControlRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridResult)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlRange
            // 
            this.panelControlRange.Controls.Add(this.labelControlStart);
            this.panelControlRange.Controls.Add(this.dateEditStart);
            this.panelControlRange.Controls.Add(this.labelControlEnd);
            this.panelControlRange.Controls.Add(this.dateEditEnd);
            this.panelControlRange.Controls.Add(this.btnCalculate);
            this.panelControlRange.Controls.Add(this.btnStop);
            this.panelControlRange.Controls.Add(this.progressBarCalculate);
            this.panelControlRange.Controls.Add(this.labelProgress);
            this.panelControlRange.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlRange.Location = new System.Drawing.Point(0, 0);
            this.panelControlRange.Name = "panelControlRange";
            this.panelControlRange.Size = new System.Drawing.Size(461, 100);
            this.panelControlRange.TabIndex = 0;
            // 
            // labelControlStart
            // 
            this.labelControlStart.Location = new System.Drawing.Point(8, 11);
            this.labelControlStart.Name = "labelControlStart";
            this.labelControlStart.Size = new System.Drawing.Size(90, 13);
            this.labelControlStart.TabIndex = 0;
            this.labelControlStart.Text = "Начало периода:";
            // 
            // dateEditStart
            // 
            this.dateEditStart.Location = new System.Drawing.Point(110, 8);
            this.dateEditStart.Name = "dateEditStart";
            this.dateEditStart.Size = new System.Drawing.Size(120, 20);
            this.dateEditStart.TabIndex = 1;
            // 
            // labelControlEnd
            // 
            this.labelControlEnd.Location = new System.Drawing.Point(8, 37);
            this.labelControlEnd.Name = "labelControlEnd";
            this.labelControlEnd.Size = new System.Drawing.Size(90, 13);
            this.labelControlEnd.TabIndex = 2;
            this.labelControlEnd.Text = "Конец периода:";
            // 
            // dateEditEnd
            // 
            this.dateEditEnd.Location = new System.Drawing.Point(110, 34);
            this.dateEditEnd.Name = "dateEditEnd";
            this.dateEditEnd.Size = new System.Drawing.Size(120, 20);
            this.dateEditEnd.TabIndex = 3;
            // 
            // btnCalculate
            // 
            this.btnCalculate.Location = new System.Drawing.Point(245, 6);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(100, 23);
            this.btnCalculate.TabIndex = 4;
            this.btnCalculate.Text = "Рассчитать";
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // btnStop
            // 
            this.btnStop.Enabled = false;
            this.btnStop.Location = new System.Drawing.Point(245, 32);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(100, 23);
            this.btnStop.TabIndex = 5;
            this.btnStop.Text = "Остановить";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // progressBarCalculate
            // 
            this.progressBarCalculate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarCalculate.Location = new System.Drawing.Point(8, 62);
            this.progressBarCalculate.Name = "progressBarCalculate";
            this.progressBarCalculate.Size = new System.Drawing.Size(443, 12);
            this.progressBarCalculate.TabIndex = 6;
            // 
            // labelProgress
            // 
            this.labelProgress.Location = new System.Drawing.Point(8, 80);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(0, 13);
            this.labelProgress.TabIndex = 7;
            // 
            // gridResult
            // 
            this.gridResult.AllowUserToAddRows = false;
            this.gridResult.AllowUserToDeleteRows = false;
            this.gridResult.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnCar,
            this.columnDistance,
            this.columnHours,
            this.columnHours2});
            this.gridResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridResult.Location = new System.Drawing.Point(0, 100);
            this.gridResult.Name = "gridResult";
            this.gridResult.ReadOnly = true;
            this.gridResult.RowHeadersVisible = false;
            this.gridResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridResult.Size = new System.Drawing.Size(461, 511);
            this.gridResult.TabIndex = 1;
            // 
            // columnCar
            // 
            this.columnCar.HeaderText = "ТС";
            this.columnCar.Name = "columnCar";
            this.columnCar.FillWeight = 200F;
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
            // MileageCalculateControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridResult);
            this.Controls.Add(this.panelControlRange);
            this.Name = "MileageCalculateControl";
            this.Size = new System.Drawing.Size(461, 611);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlRange)).EndInit();
            this.panelControlRange.ResumeLayout(false);
            this.panelControlRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridResult)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlRange;
        private DevExpress.XtraEditors.LabelControl labelControlStart;
        private DevExpress.XtraEditors.DateEdit dateEditStart;
        private DevExpress.XtraEditors.LabelControl labelControlEnd;
        private DevExpress.XtraEditors.DateEdit dateEditEnd;
        private DevExpress.XtraEditors.SimpleButton btnCalculate;
        private DevExpress.XtraEditors.SimpleButton btnStop;
        private System.Windows.Forms.ProgressBar progressBarCalculate;
        private DevExpress.XtraEditors.LabelControl labelProgress;
        private System.Windows.Forms.DataGridView gridResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnCar;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDistance;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnHours;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnHours2;
    }
}
