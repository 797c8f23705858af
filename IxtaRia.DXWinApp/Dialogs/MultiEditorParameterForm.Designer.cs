namespace IxtaRia.DXWinApp.Dialogs
{
    partial class MultiEditorParameterForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeListCar = new DevExpress.XtraTreeList.TreeList();
            this.carColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panelView = new DevExpress.XtraEditors.PanelControl();
            this.radioButtonTree = new System.Windows.Forms.RadioButton();
            this.radioButtonList = new System.Windows.Forms.RadioButton();
            this.groupControlParameter = new DevExpress.XtraEditors.GroupControl();
            this.lookUpParameter = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceParameter = new System.Windows.Forms.BindingSource(this.components);
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.panBUTTONS = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListCar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelView)).BeginInit();
            this.panelView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlParameter)).BeginInit();
            this.groupControlParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpParameter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceParameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panBUTTONS)).BeginInit();
            this.panBUTTONS.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.treeListCar);
            this.splitContainerControl1.Panel1.Controls.Add(this.panelView);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControlParameter);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(670, 476);
            this.splitContainerControl1.SplitterPosition = 298;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // treeListCar
            // 
            this.treeListCar.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.carColumn});
            this.treeListCar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListCar.Location = new System.Drawing.Point(0, 31);
            this.treeListCar.Name = "treeListCar";
            this.treeListCar.Size = new System.Drawing.Size(298, 445);
            this.treeListCar.TabIndex = 1;
            // 
            // carColumn
            // 
            this.carColumn.Caption = "ТС";
            this.carColumn.FieldName = "Name";
            this.carColumn.Name = "carColumn";
            this.carColumn.Visible = true;
            this.carColumn.VisibleIndex = 0;
            this.carColumn.Width = 280;
            // 
            // panelView
            // 
            this.panelView.Controls.Add(this.radioButtonTree);
            this.panelView.Controls.Add(this.radioButtonList);
            this.panelView.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelView.Location = new System.Drawing.Point(0, 0);
            this.panelView.Name = "panelView";
            this.panelView.Size = new System.Drawing.Size(298, 31);
            this.panelView.TabIndex = 0;
            // 
            // radioButtonTree
            // 
            this.radioButtonTree.Location = new System.Drawing.Point(8, 4);
            this.radioButtonTree.Name = "radioButtonTree";
            this.radioButtonTree.Size = new System.Drawing.Size(85, 22);
            this.radioButtonTree.TabIndex = 0;
            this.radioButtonTree.Text = "Дерево";
            this.radioButtonTree.UseVisualStyleBackColor = true;
            this.radioButtonTree.CheckedChanged += new System.EventHandler(this.radioButtonView_CheckedChanged);
            // 
            // radioButtonList
            // 
            this.radioButtonList.Location = new System.Drawing.Point(99, 4);
            this.radioButtonList.Name = "radioButtonList";
            this.radioButtonList.Size = new System.Drawing.Size(85, 22);
            this.radioButtonList.TabIndex = 1;
            this.radioButtonList.Text = "Список";
            this.radioButtonList.UseVisualStyleBackColor = true;
            this.radioButtonList.CheckedChanged += new System.EventHandler(this.radioButtonView_CheckedChanged);
            // 
            // groupControlParameter
            // 
            this.groupControlParameter.Controls.Add(this.lookUpParameter);
            this.groupControlParameter.Controls.Add(this.btnEdit);
            this.groupControlParameter.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControlParameter.Location = new System.Drawing.Point(0, 0);
            this.groupControlParameter.Name = "groupControlParameter";
            this.groupControlParameter.Size = new System.Drawing.Size(367, 90);
            this.groupControlParameter.TabIndex = 0;
            this.groupControlParameter.Text = "Параметр";
            // 
            // lookUpParameter
            // 
            this.lookUpParameter.Location = new System.Drawing.Point(10, 24);
            this.lookUpParameter.Name = "lookUpParameter";
            this.lookUpParameter.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Имя параметра")});
            this.lookUpParameter.Properties.DataSource = this.bindingSourceParameter;
            this.lookUpParameter.Properties.DisplayMember = "Name";
            this.lookUpParameter.Properties.ValueMember = "Id";
            this.lookUpParameter.Size = new System.Drawing.Size(340, 20);
            this.lookUpParameter.TabIndex = 0;
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(10, 54);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(120, 23);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "Редактировать...";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // panBUTTONS
            // 
            this.panBUTTONS.Controls.Add(this.btnClose);
            this.panBUTTONS.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBUTTONS.Location = new System.Drawing.Point(0, 476);
            this.panBUTTONS.Name = "panBUTTONS";
            this.panBUTTONS.Size = new System.Drawing.Size(670, 35);
            this.panBUTTONS.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(575, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Закрыть";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // MultiEditorParameterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(670, 511);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panBUTTONS);
            this.Name = "MultiEditorParameterForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Редактирование параметров ТС";
            this.Load += new System.EventHandler(this.MultiEditorParameterForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListCar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelView)).EndInit();
            this.panelView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlParameter)).EndInit();
            this.groupControlParameter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpParameter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceParameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panBUTTONS)).EndInit();
            this.panBUTTONS.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTreeList.TreeList treeListCar;
        private DevExpress.XtraTreeList.Columns.TreeListColumn carColumn;
        private DevExpress.XtraEditors.PanelControl panelView;
        private System.Windows.Forms.RadioButton radioButtonTree;
        private System.Windows.Forms.RadioButton radioButtonList;
        private DevExpress.XtraEditors.GroupControl groupControlParameter;
        private DevExpress.XtraEditors.LookUpEdit lookUpParameter;
        private System.Windows.Forms.BindingSource bindingSourceParameter;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        public DevExpress.XtraEditors.PanelControl panBUTTONS;
        public DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
