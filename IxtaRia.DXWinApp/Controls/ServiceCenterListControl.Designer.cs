namespace IxtaRia.DXWinApp.Controls
{
    partial class ServiceCenterListControl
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
            this.panelButtons = new DevExpress.XtraEditors.PanelControl();
            this.buttonAll = new DevExpress.XtraEditors.SimpleButton();
            this.buttonNear = new DevExpress.XtraEditors.SimpleButton();
            this.buttonShowAddress = new DevExpress.XtraEditors.SimpleButton();
            this.gridServiceCenter = new System.Windows.Forms.DataGridView();
            this.columnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDistance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnLat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnLng = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridServiceCenter)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonAll);
            this.panelButtons.Controls.Add(this.buttonNear);
            this.panelButtons.Controls.Add(this.buttonShowAddress);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtons.Location = new System.Drawing.Point(0, 0);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(335, 32);
            this.panelButtons.TabIndex = 0;
            // 
            // buttonAll
            // 
            this.buttonAll.Location = new System.Drawing.Point(4, 4);
            this.buttonAll.Name = "buttonAll";
            this.buttonAll.Size = new System.Drawing.Size(90, 23);
            this.buttonAll.TabIndex = 0;
            this.buttonAll.Text = "Все точки";
            this.buttonAll.Click += new System.EventHandler(this.buttonAll_Click);
            // 
            // buttonNear
            // 
            this.buttonNear.Location = new System.Drawing.Point(98, 4);
            this.buttonNear.Name = "buttonNear";
            this.buttonNear.Size = new System.Drawing.Size(110, 23);
            this.buttonNear.TabIndex = 1;
            this.buttonNear.Text = "Ближайшие к ТС";
            this.buttonNear.Click += new System.EventHandler(this.buttonNear_Click);
            // 
            // buttonShowAddress
            // 
            this.buttonShowAddress.Location = new System.Drawing.Point(212, 4);
            this.buttonShowAddress.Name = "buttonShowAddress";
            this.buttonShowAddress.Size = new System.Drawing.Size(120, 23);
            this.buttonShowAddress.TabIndex = 2;
            this.buttonShowAddress.Text = "Показать на карте";
            this.buttonShowAddress.Click += new System.EventHandler(this.buttonShowAddress_Click);
            // 
            // gridServiceCenter
            // 
            this.gridServiceCenter.AllowUserToAddRows = false;
            this.gridServiceCenter.AllowUserToDeleteRows = false;
            this.gridServiceCenter.AutoGenerateColumns = false;
            this.gridServiceCenter.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridServiceCenter.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnName,
            this.columnAddress,
            this.columnDistance,
            this.columnLat,
            this.columnLng});
            this.gridServiceCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridServiceCenter.Location = new System.Drawing.Point(0, 32);
            this.gridServiceCenter.MultiSelect = false;
            this.gridServiceCenter.Name = "gridServiceCenter";
            this.gridServiceCenter.ReadOnly = true;
            this.gridServiceCenter.RowHeadersVisible = false;
            this.gridServiceCenter.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridServiceCenter.Size = new System.Drawing.Size(335, 454);
            this.gridServiceCenter.TabIndex = 1;
            this.gridServiceCenter.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.buttonShowAddress_Click);
            // 
            // columnName
            // 
            this.columnName.DataPropertyName = "Name";
            this.columnName.HeaderText = "Название";
            this.columnName.Name = "columnName";
            this.columnName.Width = 120;
            // 
            // columnAddress
            // 
            this.columnAddress.DataPropertyName = "Address";
            this.columnAddress.HeaderText = "Адрес";
            this.columnAddress.Name = "columnAddress";
            this.columnAddress.Width = 160;
            // 
            // columnDistance
            // 
            this.columnDistance.DataPropertyName = "Distance";
            this.columnDistance.DefaultCellStyle.Format = "N1";
            this.columnDistance.HeaderText = "Расстояние, км";
            this.columnDistance.Name = "columnDistance";
            this.columnDistance.Width = 90;
            // 
            // columnLat
            // 
            this.columnLat.DataPropertyName = "Lat";
            this.columnLat.HeaderText = "Широта";
            this.columnLat.Name = "columnLat";
            this.columnLat.Width = 80;
            // 
            // columnLng
            // 
            this.columnLng.DataPropertyName = "Lng";
            this.columnLng.HeaderText = "Долгота";
            this.columnLng.Name = "columnLng";
            this.columnLng.Width = 80;
            // 
            // ServiceCenterListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridServiceCenter);
            this.Controls.Add(this.panelButtons);
            this.Name = "ServiceCenterListControl";
            this.Size = new System.Drawing.Size(335, 486);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridServiceCenter)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelButtons;
        private DevExpress.XtraEditors.SimpleButton buttonAll;
        private DevExpress.XtraEditors.SimpleButton buttonNear;
        private DevExpress.XtraEditors.SimpleButton buttonShowAddress;
        private System.Windows.Forms.DataGridView gridServiceCenter;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDistance;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnLat;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnLng;
    }
}
