namespace IxtaRia.DXWinApp.Controls
{
    partial class CheckedCarListControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraTreeList.TreeList treeListCar;
        private DevExpress.XtraTreeList.Columns.TreeListColumn carColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn carDeviceColumn;
        private DevExpress.XtraBars.BarManager barManagerAllCar;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarEditItem barEditView;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonRename;
        private DevExpress.XtraBars.BarButtonItem popupAddCar;
        private DevExpress.XtraBars.BarButtonItem popupDeleteCar;
        private DevExpress.XtraBars.BarButtonItem popupAddGroup;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDeleteGroup;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRenameGroup;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOpenAllGroups;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCloseAllGroups;
        private DevExpress.XtraBars.BarButtonItem barButtonAddCondition;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.BindingSource carBindingSource;
        private DevExpress.XtraTreeList.Columns.TreeListColumn checkColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnIsGroup;
        private DevExpress.XtraTreeList.Columns.TreeListColumn lastDataColumn;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckedCarListControl));
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.treeListCar = new DevExpress.XtraTreeList.TreeList();
            this.carColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.carDeviceColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.checkColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumnIsGroup = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.lastDataColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.carBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barManagerAllCar = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barEditView = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRadioGroup2 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonRename = new DevExpress.XtraBars.BarButtonItem();
            this.popupAddCar = new DevExpress.XtraBars.BarButtonItem();
            this.popupDeleteCar = new DevExpress.XtraBars.BarButtonItem();
            this.popupAddGroup = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDeleteGroup = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRenameGroup = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOpenAllGroups = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCloseAllGroups = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAddCondition = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.treeListCar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerAllCar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup2)).BeginInit();
            this.SuspendLayout();
            // 
            // TopMenu
            // 
            this.bar4.BarName = "TopMenu";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar4.OptionsBar.AllowQuickCustomization = false;
            this.bar4.OptionsBar.DisableClose = true;
            this.bar4.OptionsBar.DrawDragBorder = false;
            this.bar4.OptionsBar.UseWholeRow = true;
            this.bar4.Text = "TopMenu";
            // 
            // treeListCar
            // 

            this.treeListCar.AllowDrop = true;
            this.treeListCar.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.carColumn,
            this.carDeviceColumn,
            this.checkColumn,
            this.treeListColumnIsGroup,
            this.lastDataColumn});
            this.treeListCar.DataSource = this.carBindingSource;
            this.treeListCar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListCar.DragExpandDelay = 300;
            this.treeListCar.DragNodesMode = DevExpress.XtraTreeList.TreeListDragNodesMode.Advanced;
            this.treeListCar.Location = new System.Drawing.Point(0, 30);
            this.treeListCar.Name = "treeListCar";
            this.treeListCar.OptionsBehavior.SmartMouseHover = false;
            this.treeListCar.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListCar.OptionsSelection.MultiSelect = true;
            this.treeListCar.OptionsView.ShowFocusedFrame = false;
            this.treeListCar.OptionsView.ShowHorzLines = false;
            this.treeListCar.OptionsView.ShowIndentAsRowStyle = true;
            this.treeListCar.OptionsView.ShowIndicator = false;
            this.treeListCar.OptionsView.ShowVertLines = false;
            this.treeListCar.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.treeListCar.Size = new System.Drawing.Size(254, 418);
            this.treeListCar.StateImageList = this.imageCollection1;
            this.treeListCar.TabIndex = 2;
            this.treeListCar.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.treeListCar_GetStateImage);
            this.treeListCar.GetNodeDisplayValue += new DevExpress.XtraTreeList.GetNodeDisplayValueEventHandler(this.treeListCar_GetNodeDisplayValue);
            // 
            // carColumn
            // 
            this.carColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.carColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.carColumn.Caption = "ТС";
            this.carColumn.CustomizationCaption = "ТС";
            this.carColumn.FieldName = "Name";
            this.carColumn.MinWidth = 170;
            this.carColumn.Name = "carColumn";
            this.carColumn.OptionsColumn.AllowEdit = false;
            this.carColumn.OptionsColumn.AllowMove = false;
            this.carColumn.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.carColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.carColumn.Visible = true;
            this.carColumn.VisibleIndex = 1;
            this.carColumn.Width = 170;
            // 
            // carDeviceColumn
            // 
            this.carDeviceColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.carDeviceColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.carDeviceColumn.Caption = "АГ";
            this.carDeviceColumn.FieldName = "CarDevice";
            this.carDeviceColumn.MinWidth = 40;
            this.carDeviceColumn.Name = "carDeviceColumn";
            this.carDeviceColumn.OptionsColumn.AllowEdit = false;
            this.carDeviceColumn.Visible = true;
            this.carDeviceColumn.VisibleIndex = 2;
            this.carDeviceColumn.Width = 45;

            this.checkColumn.Caption = "Выбор";
            this.checkColumn.ColumnEdit = this.repositoryItemCheckEdit1;
            this.checkColumn.FieldName = "Checked";
            this.checkColumn.MinWidth = 33;
            this.checkColumn.Name = "checkColumn";
            this.checkColumn.Visible = true;
            this.checkColumn.VisibleIndex = 0;
            this.checkColumn.Width = 37;

            this.carBindingSource.CurrentItemChanged += new System.EventHandler(this.carBindingSource_CurrentItemChanged);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "1352694732_delivery.png");
            this.imageCollection1.Images.SetKeyName(1, "folder.png");
            this.barManagerAllCar.AllowCustomization = false;
            this.barManagerAllCar.AllowMoveBarOnToolbar = false;
            this.barManagerAllCar.AllowQuickCustomization = false;
            this.barManagerAllCar.AllowShowToolbarsPopup = false;
            this.barManagerAllCar.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManagerAllCar.DockControls.Add(this.barDockControlTop);
            this.barManagerAllCar.DockControls.Add(this.barDockControlBottom);
            this.barManagerAllCar.DockControls.Add(this.barDockControlLeft);
            this.barManagerAllCar.DockControls.Add(this.barDockControlRight);
            this.barManagerAllCar.Form = this;
            this.barManagerAllCar.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonRename,
            this.popupAddCar,
            this.popupDeleteCar,
            this.popupAddGroup,
            this.barButtonItemDeleteGroup,
            this.barButtonItemRenameGroup,
            this.barButtonItemOpenAllGroups,
            this.barButtonItemCloseAllGroups,
            this.barButtonAddCondition,
            this.barEditView});
            this.barManagerAllCar.MaxItemId = 25;
            this.barManagerAllCar.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRadioGroup2});
            this.bar1.BarName = "TopMenu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditView)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "TopMenu";
            // 
            // barEditView
            // 
            this.barEditView.Caption = "Вид:";
            this.barEditView.Edit = this.repositoryItemRadioGroup2;
            this.barEditView.EditValue = true;
            this.barEditView.Id = 24;
            this.barEditView.Name = "barEditView";
            this.barEditView.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.barEditView.Width = 132;
            // 
            // repositoryItemRadioGroup2
            // 
            this.repositoryItemRadioGroup2.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Дерево"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Список")});
            this.repositoryItemRadioGroup2.Name = "repositoryItemRadioGroup2";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(254, 30);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 448);
            this.barDockControlBottom.Size = new System.Drawing.Size(254, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 30);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 418);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(254, 30);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 418);
            // 
            // barButtonRename
            // 
            this.barButtonRename.Caption = "Переименовать";
            this.barButtonRename.Id = 1;
            this.barButtonRename.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F2));
            this.barButtonRename.Name = "barButtonRename";
            // 
            // popupAddCar
            // 
            this.popupAddCar.Caption = "Добавить ТС";
            this.popupAddCar.Id = 4;
            this.popupAddCar.ImageIndex = 1;
            this.popupAddCar.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.popupAddCar.Name = "popupAddCar";
            // 
            // popupDeleteCar
            // 
            this.popupDeleteCar.Caption = "Удалить";
            this.popupDeleteCar.Glyph = global::IxtaRia.DXWinApp.Properties.Resources.delete;
            this.popupDeleteCar.Id = 5;
            this.popupDeleteCar.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Delete));
            this.popupDeleteCar.Name = "popupDeleteCar";
            // 
            // popupAddGroup
            // 
            this.popupAddGroup.Caption = "Добавить новую группу";
            this.popupAddGroup.Glyph = ((System.Drawing.Image)(resources.GetObject("popupAddGroup.Glyph")));
            this.popupAddGroup.Id = 6;
            this.popupAddGroup.Name = "popupAddGroup";
            // 
            // barButtonItemDeleteGroup
            // 
            this.barButtonItemDeleteGroup.Caption = "Удалить группу";
            this.barButtonItemDeleteGroup.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemDeleteGroup.Glyph")));
            this.barButtonItemDeleteGroup.Id = 7;
            this.barButtonItemDeleteGroup.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Delete));
            this.barButtonItemDeleteGroup.Name = "barButtonItemDeleteGroup";
            // 
            // barButtonItemRenameGroup
            // 
            this.barButtonItemRenameGroup.Caption = "Переименовать группу";
            this.barButtonItemRenameGroup.Id = 8;
            this.barButtonItemRenameGroup.Name = "barButtonItemRenameGroup";
            // 
            // barButtonItemOpenAllGroups
            // 
            this.barButtonItemOpenAllGroups.Caption = "Открыть все группы";
            this.barButtonItemOpenAllGroups.Id = 9;
            this.barButtonItemOpenAllGroups.Name = "barButtonItemOpenAllGroups";
            // 
            // barButtonItemCloseAllGroups
            // 
            this.barButtonItemCloseAllGroups.Caption = "Закрыть все группы";
            this.barButtonItemCloseAllGroups.Id = 10;
            this.barButtonItemCloseAllGroups.Name = "barButtonItemCloseAllGroups";
            // 
            // barButtonAddCondition
            // 
            this.barButtonAddCondition.Caption = "Добавить параметр";
            this.barButtonAddCondition.Id = 16;
            this.barButtonAddCondition.Name = "barButtonAddCondition";
            // 
            // treeListColumnIsGroup
            // 
            this.treeListColumnIsGroup.Caption = "treeListColumn1";
            this.treeListColumnIsGroup.FieldName = "IsGroup";
            this.treeListColumnIsGroup.Name = "treeListColumnIsGroup";
            // 
            // lastDataColumn
            // 
            this.lastDataColumn.Caption = "Время последних данных";
            this.lastDataColumn.FieldName = "LastData";
            this.lastDataColumn.Name = "lastDataColumn";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            // 
            // CheckedCarListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeListCar);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CheckedCarListControl";
            this.Size = new System.Drawing.Size(254, 448);
            ((System.ComponentModel.ISupportInitialize)(this.treeListCar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerAllCar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
