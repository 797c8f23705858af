namespace IxtaRia.DXWinApp.Controls
{
    partial class AutographCarListControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutographCarListControl));
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.carBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barManagerAllCar = new DevExpress.XtraBars.BarManager(this.components);
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMove = new DevExpress.XtraBars.BarButtonItem();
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
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barToolbarsListItem1 = new DevExpress.XtraBars.BarToolbarsListItem();
            this.barButtonMoveTo = new DevExpress.XtraBars.BarSubItem();
            this.barButtonMoveOnlyName = new DevExpress.XtraBars.BarButtonItem();
            this.treeListAutographCar = new DevExpress.XtraTreeList.TreeList();
            this.carColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.carDeviceColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.carIsAutographCar = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.carIsGroupColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.popupMenuMain = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerAllCar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListAutographCar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuMain)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            this.imageCollection2.Images.SetKeyName(0, "cancel.png");
            this.imageCollection2.Images.SetKeyName(1, "ok.png");
            // 
            // carBindingSource
            // 
            this.carBindingSource.CurrentItemChanged += new System.EventHandler(this.carBindingSource_CurrentItemChanged);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "1352694732_delivery.png");
            this.imageCollection1.Images.SetKeyName(1, "folder.png");
            this.imageCollection1.Images.SetKeyName(2, "1353384514_shape_move_forwards.png");
            // 
            // barManagerAllCar
            // 
            this.barManagerAllCar.AllowCustomization = false;
            this.barManagerAllCar.AllowMoveBarOnToolbar = false;
            this.barManagerAllCar.AllowQuickCustomization = false;
            this.barManagerAllCar.AllowShowToolbarsPopup = false;
            this.barManagerAllCar.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar4});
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
            this.barButtonItem1,
            this.barButtonMove,
            this.barButtonItem2,
            this.barToolbarsListItem1,
            this.barButtonMoveTo,
            this.barButtonMoveOnlyName});
            this.barManagerAllCar.MaxItemId = 17;
            // 
            // bar4
            // 
            this.bar4.BarName = "TopMenu";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMove, true)});
            this.bar4.OptionsBar.AllowQuickCustomization = false;
            this.bar4.OptionsBar.DisableClose = true;
            this.bar4.OptionsBar.DrawDragBorder = false;
            this.bar4.OptionsBar.UseWholeRow = true;
            this.bar4.Text = "TopMenu";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Обновить";
            this.barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
            this.barButtonItem1.Id = 11;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonMove
            // 
            this.barButtonMove.Caption = "Переместить";
            this.barButtonMove.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonMove.Glyph")));
            this.barButtonMove.Id = 12;
            this.barButtonMove.Name = "barButtonMove";
            this.barButtonMove.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonMove_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(290, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 645);
            this.barDockControlBottom.Size = new System.Drawing.Size(290, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 614);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(290, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 614);
            // 
            // barButtonRename
            // 
            this.barButtonRename.Caption = "Переименовать";
            this.barButtonRename.Id = 1;
            this.barButtonRename.Name = "barButtonRename";
            // 
            // popupAddCar
            // 
            this.popupAddCar.Caption = "Добавить ТС";
            this.popupAddCar.Id = 4;
            this.popupAddCar.Name = "popupAddCar";
            // 
            // popupDeleteCar
            // 
            this.popupDeleteCar.Caption = "Удалить";
            this.popupDeleteCar.Id = 5;
            this.popupDeleteCar.Name = "popupDeleteCar";
            // 
            // popupAddGroup
            // 
            this.popupAddGroup.Caption = "Добавить новую группу";
            this.popupAddGroup.Id = 6;
            this.popupAddGroup.Name = "popupAddGroup";
            // 
            // barButtonItemDeleteGroup
            // 
            this.barButtonItemDeleteGroup.Caption = "Удалить группу";
            this.barButtonItemDeleteGroup.Id = 7;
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
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 13;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barToolbarsListItem1
            // 
            this.barToolbarsListItem1.Caption = "barToolbarsListItem1";
            this.barToolbarsListItem1.Id = 14;
            this.barToolbarsListItem1.Name = "barToolbarsListItem1";
            // 
            // barButtonMoveTo
            // 
            this.barButtonMoveTo.Caption = "Переместить в группу";
            this.barButtonMoveTo.Id = 15;
            this.barButtonMoveTo.Name = "barButtonMoveTo";
            // 
            // barButtonMoveOnlyName
            // 
            this.barButtonMoveOnlyName.Caption = "Переместить пустую группу";
            this.barButtonMoveOnlyName.Id = 16;
            this.barButtonMoveOnlyName.Name = "barButtonMoveOnlyName";
            this.barButtonMoveOnlyName.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMoveOnlyName_ItemClick);
            // 
            // treeListAutographCar
            // 
            this.treeListAutographCar.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.carColumn,
            this.carDeviceColumn,
            this.carIsAutographCar,
            this.carIsGroupColumn});
            this.treeListAutographCar.DataSource = this.carBindingSource;
            this.treeListAutographCar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListAutographCar.DragExpandDelay = 300;
            this.treeListAutographCar.Location = new System.Drawing.Point(0, 31);
            this.treeListAutographCar.MenuManager = this.barManagerAllCar;
            this.treeListAutographCar.Name = "treeListAutographCar";
            this.treeListAutographCar.OptionsBehavior.CanCloneNodesOnDrop = true;
            this.treeListAutographCar.OptionsBehavior.ExpandNodeOnDrag = false;
            this.treeListAutographCar.OptionsBehavior.ImmediateEditor = false;
            this.treeListAutographCar.OptionsBehavior.SmartMouseHover = false;
            this.treeListAutographCar.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListAutographCar.OptionsSelection.MultiSelect = true;
            this.treeListAutographCar.OptionsView.ShowFocusedFrame = false;
            this.treeListAutographCar.OptionsView.ShowHorzLines = false;
            this.treeListAutographCar.OptionsView.ShowIndentAsRowStyle = true;
            this.treeListAutographCar.OptionsView.ShowIndicator = false;
            this.treeListAutographCar.OptionsView.ShowVertLines = false;
            this.treeListAutographCar.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemImageComboBox1});
            this.treeListAutographCar.Size = new System.Drawing.Size(290, 614);
            this.treeListAutographCar.StateImageList = this.imageCollection1;
            this.treeListAutographCar.TabIndex = 6;
            this.treeListAutographCar.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.treeListAutographCar_GetStateImage);
            this.treeListAutographCar.GetNodeDisplayValue += new DevExpress.XtraTreeList.GetNodeDisplayValueEventHandler(this.treeListAutographCar_GetNodeDisplayValue);
            this.treeListAutographCar.SelectionChanged += new System.EventHandler(this.treeListAutographCar_SelectionChanged);
            this.treeListAutographCar.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.treeListAutographCar_GiveFeedback);
            this.treeListAutographCar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeListAutographCar_MouseDown);
            this.treeListAutographCar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.treeListAutographCar_MouseMove);
            this.treeListAutographCar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeListAutographCar_MouseUp);
            // 
            // carColumn
            // 
            this.carColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.carColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.carColumn.Caption = "ТС";
            this.carColumn.CustomizationCaption = "ТС";
            this.carColumn.FieldName = "Name";
            this.carColumn.MinWidth = 120;
            this.carColumn.Name = "carColumn";
            this.carColumn.OptionsColumn.AllowEdit = false;
            this.carColumn.OptionsColumn.AllowMove = false;
            this.carColumn.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.carColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.carColumn.Visible = true;
            this.carColumn.VisibleIndex = 0;
            this.carColumn.Width = 167;
            // 
            // carDeviceColumn
            // 
            this.carDeviceColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.carDeviceColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.carDeviceColumn.Caption = "АГ";
            this.carDeviceColumn.FieldName = "CarDevice";
            this.carDeviceColumn.Name = "carDeviceColumn";
            this.carDeviceColumn.OptionsColumn.AllowEdit = false;
            this.carDeviceColumn.OptionsColumn.AllowMove = false;
            this.carDeviceColumn.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.carDeviceColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.carDeviceColumn.Visible = true;
            this.carDeviceColumn.VisibleIndex = 1;
            this.carDeviceColumn.Width = 64;
            // 
            // carIsAutographCar
            // 
            this.carIsAutographCar.Caption = "В списке";
            this.carIsAutographCar.ColumnEdit = this.repositoryItemImageComboBox1;
            this.carIsAutographCar.FieldName = "SyncStatus";
            this.carIsAutographCar.Name = "carIsAutographCar";
            this.carIsAutographCar.OptionsColumn.AllowEdit = false;
            this.carIsAutographCar.Visible = true;
            this.carIsAutographCar.VisibleIndex = 2;
            this.carIsAutographCar.Width = 57;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1)});
            this.repositoryItemImageComboBox1.LargeImages = this.imageCollection2;
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // carIsGroupColumn
            // 
            this.carIsGroupColumn.Caption = "treeListColumn1";
            this.carIsGroupColumn.FieldName = "IsGroup";
            this.carIsGroupColumn.Name = "carIsGroupColumn";
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Images = this.imageCollection2;
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            this.repositoryItemImageEdit1.ReadOnly = true;
            this.repositoryItemImageEdit1.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            // 
            // popupMenuMain
            // 
            this.popupMenuMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMove),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMoveOnlyName),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMoveTo)});
            this.popupMenuMain.Manager = this.barManagerAllCar;
            this.popupMenuMain.Name = "popupMenuMain";
            // 
            // AutographCarListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeListAutographCar);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AutographCarListControl";
            this.Size = new System.Drawing.Size(290, 645);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerAllCar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListAutographCar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuMain)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.BindingSource carBindingSource;
        private DevExpress.XtraBars.BarManager barManagerAllCar;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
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
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraTreeList.TreeList treeListAutographCar;
        private DevExpress.XtraTreeList.Columns.TreeListColumn carColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn carDeviceColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn carIsAutographCar;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraBars.BarButtonItem barButtonMove;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarToolbarsListItem barToolbarsListItem1;
        private DevExpress.XtraBars.BarSubItem barButtonMoveTo;
        private DevExpress.XtraBars.PopupMenu popupMenuMain;
        private DevExpress.XtraBars.BarButtonItem barButtonMoveOnlyName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn carIsGroupColumn;
    }
}
