namespace IxtaRia.DXWinApp.Dialogs {
    partial class MainSettingForm {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainSettingForm));
            this.mainSettinglayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.tabControlSetting = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.generalSettingControl1 = new IxtaRia.DXWinApp.Controls.Settings.GeneralSettingControl();
            this.tabPageNotification = new DevExpress.XtraTab.XtraTabPage();
            this._notificationSettingControl1 = new IxtaRia.DXWinApp.Controls.Settings.NotificationSettingControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tabPageCarParameter = new DevExpress.XtraTab.XtraTabPage();
            this.carParameterControl1 = new IxtaRia.DXWinApp.Controls.Settings.CarParameterControl();
            this.tabPageOptionalCarParameter = new DevExpress.XtraTab.XtraTabPage();
            this.carOptionalParameterControl1 = new IxtaRia.DXWinApp.Controls.Settings.CarOptionalParameterControl();
            this.tabMileageSettings = new DevExpress.XtraTab.XtraTabPage();
            this.mileageSettingControl = new IxtaRia.DXWinApp.Controls.Settings.MileageSettingControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.treeListSetting = new DevExpress.XtraTreeList.TreeList();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panBUTTONS = new DevExpress.XtraEditors.PanelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCANCEL = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mainSettinglayoutControl)).BeginInit();
            this.mainSettinglayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlSetting)).BeginInit();
            this.tabControlSetting.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.tabPageNotification.SuspendLayout();
            this.tabPageCarParameter.SuspendLayout();
            this.tabPageOptionalCarParameter.SuspendLayout();
            this.tabMileageSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panBUTTONS)).BeginInit();
            this.panBUTTONS.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainSettinglayoutControl
            // 
            this.mainSettinglayoutControl.Controls.Add(this.panelControl2);
            this.mainSettinglayoutControl.Controls.Add(this.panelControl1);
            this.mainSettinglayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSettinglayoutControl.Location = new System.Drawing.Point(0, 0);
            this.mainSettinglayoutControl.Name = "mainSettinglayoutControl";
            this.mainSettinglayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2838, 773, 250, 350);
            this.mainSettinglayoutControl.Root = this.layoutControlGroup1;
            this.mainSettinglayoutControl.Size = new System.Drawing.Size(793, 560);
            this.mainSettinglayoutControl.TabIndex = 0;
            this.mainSettinglayoutControl.Text = "layoutControl1";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.tabControlSetting);
            this.panelControl2.Location = new System.Drawing.Point(202, 12);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(579, 536);
            this.panelControl2.TabIndex = 0;
            // 
            // tabControlSetting
            // 
            this.tabControlSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlSetting.Location = new System.Drawing.Point(2, 2);
            this.tabControlSetting.Name = "tabControlSetting";
            this.tabControlSetting.SelectedTabPage = this.tabPageGeneral;
            this.tabControlSetting.Size = new System.Drawing.Size(575, 532);
            this.tabControlSetting.TabIndex = 0;
            this.tabControlSetting.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageGeneral,
            this.tabPageNotification,
            this.tabPageCarParameter,
            this.tabPageOptionalCarParameter,
            this.tabMileageSettings});
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.generalSettingControl1);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Size = new System.Drawing.Size(569, 504);
            this.tabPageGeneral.Text = "Общие";
            // 
            // generalSettingControl1
            // 
            this.generalSettingControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.generalSettingControl1.Location = new System.Drawing.Point(0, 0);
            this.generalSettingControl1.Name = "generalSettingControl1";
            this.generalSettingControl1.Size = new System.Drawing.Size(569, 504);
            this.generalSettingControl1.TabIndex = 0;
            // 
            // tabPageNotification
            // 
            this.tabPageNotification.Controls.Add(this._notificationSettingControl1);
            this.tabPageNotification.Controls.Add(this.labelControl1);
            this.tabPageNotification.Name = "tabPageNotification";
            this.tabPageNotification.Size = new System.Drawing.Size(569, 504);
            this.tabPageNotification.Text = "Уведомления";
            // 
            // _notificationSettingControl1
            // 
            this._notificationSettingControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._notificationSettingControl1.Location = new System.Drawing.Point(0, 23);
            this._notificationSettingControl1.Name = "_notificationSettingControl1";
            this._notificationSettingControl1.Size = new System.Drawing.Size(569, 481);
            this._notificationSettingControl1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(5);
            this.labelControl1.Size = new System.Drawing.Size(248, 23);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Задание значений уведомлений по умолчанию";
            // 
            // tabPageCarParameter
            // 
            this.tabPageCarParameter.Controls.Add(this.carParameterControl1);
            this.tabPageCarParameter.Name = "tabPageCarParameter";
            this.tabPageCarParameter.Size = new System.Drawing.Size(569, 504);
            this.tabPageCarParameter.Text = "Типы параметров";
            // 
            // carParameterControl1
            // 
            this.carParameterControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.carParameterControl1.Location = new System.Drawing.Point(0, 0);
            this.carParameterControl1.Name = "carParameterControl1";
            this.carParameterControl1.Size = new System.Drawing.Size(569, 504);
            this.carParameterControl1.TabIndex = 0;
            // 
            // tabPageOptionalCarParameter
            // 
            this.tabPageOptionalCarParameter.Controls.Add(this.carOptionalParameterControl1);
            this.tabPageOptionalCarParameter.Name = "tabPageOptionalCarParameter";
            this.tabPageOptionalCarParameter.Size = new System.Drawing.Size(569, 504);
            this.tabPageOptionalCarParameter.Text = "Необязательные параметры";
            // 
            // carOptionalParameterControl1
            // 
            this.carOptionalParameterControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.carOptionalParameterControl1.Location = new System.Drawing.Point(0, 0);
            this.carOptionalParameterControl1.Name = "carOptionalParameterControl1";
            this.carOptionalParameterControl1.Size = new System.Drawing.Size(569, 504);
            this.carOptionalParameterControl1.TabIndex = 0;
            // 
            // tabMileageSettings
            // 
            this.tabMileageSettings.Controls.Add(this.mileageSettingControl);
            this.tabMileageSettings.Name = "tabMileageSettings";
            this.tabMileageSettings.Size = new System.Drawing.Size(569, 504);
            this.tabMileageSettings.Text = "Пробеги ТС";
            // 
            // mileageSettingControl
            // 
            this.mileageSettingControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mileageSettingControl.Location = new System.Drawing.Point(0, 0);
            this.mileageSettingControl.Name = "mileageSettingControl";
            this.mileageSettingControl.Size = new System.Drawing.Size(569, 504);
            this.mileageSettingControl.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.treeListSetting);
            this.panelControl1.Location = new System.Drawing.Point(12, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(186, 536);
            this.panelControl1.TabIndex = 4;
            // 
            // treeListSetting
            // 
            this.treeListSetting.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(249)))));
            this.treeListSetting.Appearance.FocusedCell.Options.UseBackColor = true;
            this.treeListSetting.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName,
            this.colId});
            this.treeListSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListSetting.Location = new System.Drawing.Point(2, 2);
            this.treeListSetting.Name = "treeListSetting";
            this.treeListSetting.BeginUnboundLoad();
            this.treeListSetting.AppendNode(new object[] {
            "Общие",
            0}, -1);
            this.treeListSetting.AppendNode(new object[] {
            "Уведомления",
            1}, -1);
            this.treeListSetting.AppendNode(new object[] {
            "Типы параметров",
            2}, -1);
            this.treeListSetting.AppendNode(new object[] {
            "Необязательные параметры",
            3}, -1);
            this.treeListSetting.AppendNode(new object[] {
            "Пробеги ТС",
            4}, -1);
            this.treeListSetting.EndUnboundLoad();
            this.treeListSetting.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeListSetting.OptionsBehavior.AutoChangeParent = false;
            this.treeListSetting.OptionsBehavior.AutoSelectAllInEditor = false;
            this.treeListSetting.OptionsBehavior.Editable = false;
            this.treeListSetting.OptionsBehavior.ExpandNodeOnDrag = false;
            this.treeListSetting.OptionsBehavior.ResizeNodes = false;
            this.treeListSetting.OptionsMenu.EnableColumnMenu = false;
            this.treeListSetting.OptionsMenu.EnableFooterMenu = false;
            this.treeListSetting.OptionsView.ExpandButtonCentered = false;
            this.treeListSetting.OptionsView.ShowButtons = false;
            this.treeListSetting.OptionsView.ShowColumns = false;
            this.treeListSetting.OptionsView.ShowFocusedFrame = false;
            this.treeListSetting.OptionsView.ShowHorzLines = false;
            this.treeListSetting.OptionsView.ShowIndentAsRowStyle = true;
            this.treeListSetting.OptionsView.ShowIndicator = false;
            this.treeListSetting.OptionsView.ShowRoot = false;
            this.treeListSetting.OptionsView.ShowVertLines = false;
            this.treeListSetting.RowHeight = 30;
            this.treeListSetting.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowOnlyInEditor;
            this.treeListSetting.Size = new System.Drawing.Size(182, 532);
            this.treeListSetting.TabIndex = 0;
            this.treeListSetting.TreeLineStyle = DevExpress.XtraTreeList.LineStyle.None;
            this.treeListSetting.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListSetting_FocusedNodeChanged);
            // 
            // colName
            // 
            this.colName.AppearanceCell.Options.UseTextOptions = true;
            this.colName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colName.AppearanceHeader.Options.UseTextOptions = true;
            this.colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colName.Name = "colName";
            this.colName.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colId
            // 
            this.colId.Name = "colId";
            this.colId.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Integer;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(793, 560);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panelControl1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(190, 540);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.panelControl2;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(190, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(583, 540);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // panBUTTONS
            // 
            this.panBUTTONS.Controls.Add(this.btnOK);
            this.panBUTTONS.Controls.Add(this.btnCANCEL);
            this.panBUTTONS.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBUTTONS.Location = new System.Drawing.Point(0, 560);
            this.panBUTTONS.Name = "panBUTTONS";
            this.panBUTTONS.Size = new System.Drawing.Size(793, 35);
            this.panBUTTONS.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(602, 7);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "ОК";
            // 
            // btnCANCEL
            // 
            this.btnCANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCANCEL.Image = ((System.Drawing.Image)(resources.GetObject("btnCANCEL.Image")));
            this.btnCANCEL.Location = new System.Drawing.Point(698, 7);
            this.btnCANCEL.Name = "btnCANCEL";
            this.btnCANCEL.Size = new System.Drawing.Size(90, 23);
            this.btnCANCEL.TabIndex = 0;
            this.btnCANCEL.Text = "Отмена";
            // 
            // MainSettingForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCANCEL;
            this.ClientSize = new System.Drawing.Size(793, 595);
            this.Controls.Add(this.mainSettinglayoutControl);
            this.Controls.Add(this.panBUTTONS);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainSettingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Общие настройки";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainSettingForm_FormClosing);
            this.Load += new System.EventHandler(this.MainSettingForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mainSettinglayoutControl)).EndInit();
            this.mainSettinglayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlSetting)).EndInit();
            this.tabControlSetting.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageNotification.ResumeLayout(false);
            this.tabPageNotification.PerformLayout();
            this.tabPageCarParameter.ResumeLayout(false);
            this.tabPageOptionalCarParameter.ResumeLayout(false);
            this.tabMileageSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panBUTTONS)).EndInit();
            this.panBUTTONS.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl mainSettinglayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraTab.XtraTabControl tabControlSetting;
        private DevExpress.XtraTab.XtraTabPage tabPageNotification;
        private DevExpress.XtraTab.XtraTabPage tabPageCarParameter;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTreeList.TreeList treeListSetting;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private IxtaRia.DXWinApp.Controls.Settings.CarParameterControl carParameterControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        public DevExpress.XtraEditors.PanelControl panBUTTONS;
        public DevExpress.XtraEditors.SimpleButton btnOK;
        public DevExpress.XtraEditors.SimpleButton btnCANCEL;
        private DevExpress.XtraTab.XtraTabPage tabPageOptionalCarParameter;
        private IxtaRia.DXWinApp.Controls.Settings.CarOptionalParameterControl carOptionalParameterControl1;
        private Controls.Settings.NotificationSettingControl _notificationSettingControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabPage tabMileageSettings;
        private Controls.Settings.MileageSettingControl mileageSettingControl;
        private DevExpress.XtraTab.XtraTabPage tabPageGeneral;
        private IxtaRia.DXWinApp.Controls.Settings.GeneralSettingControl generalSettingControl1;
    }
}
