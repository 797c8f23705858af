namespace IxtaRia.DXWinApp.Controls
{
    partial class CarListControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CarListControl));
            this.treeListCar = new DevExpress.XtraTreeList.TreeList();
            this.carColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.carDeviceColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.carIsAutographCar = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.carIsGroupColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.carBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.barManagerAllCar = new DevExpress.XtraBars.BarManager(this.components);
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.barButtonAddGroup = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollectionBarManager = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonRename = new DevExpress.XtraBars.BarButtonItem();
            this.popupAddCar = new DevExpress.XtraBars.BarButtonItem();
            this.popupDeleteCar = new DevExpress.XtraBars.BarButtonItem();
            this.popupAddGroup = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDeleteGroup = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRenameGroup = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOpenAllGroups = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCloseAllGroups = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAddCondition = new DevExpress.XtraBars.BarButtonItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.popupMenuCar = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuGroupCar = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuDefault = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuRoot = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuManySelect = new DevExpress.XtraBars.PopupMenu(this.components);
            this.lazyUpdateTreeList = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.treeListCar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerAllCar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGroupCar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuManySelect)).BeginInit();
            this.SuspendLayout();
            // 
            // treeListCar
            // 
            this.treeListCar.AllowDrop = true;
            this.treeListCar.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.carColumn,
            this.carDeviceColumn,
            this.carIsAutographCar,
            this.carIsGroupColumn});
            this.treeListCar.DataSource = this.carBindingSource;
            this.treeListCar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListCar.DragExpandDelay = 300;
            this.treeListCar.DragNodesMode = DevExpress.XtraTreeList.TreeListDragNodesMode.Advanced;
            this.treeListCar.Location = new System.Drawing.Point(0, 31);
            this.treeListCar.MenuManager = this.barManagerAllCar;
            this.treeListCar.Name = "treeListCar";
            this.treeListCar.OptionsBehavior.CanCloneNodesOnDrop = true;
            this.treeListCar.OptionsBehavior.DragNodes = true;
            this.treeListCar.OptionsBehavior.ImmediateEditor = false;
            this.treeListCar.OptionsBehavior.SmartMouseHover = false;
            this.treeListCar.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListCar.OptionsSelection.MultiSelect = true;
            this.treeListCar.OptionsView.ShowFocusedFrame = false;
            this.treeListCar.OptionsView.ShowHorzLines = false;
            this.treeListCar.OptionsView.ShowIndentAsRowStyle = true;
            this.treeListCar.OptionsView.ShowIndicator = false;
            this.treeListCar.OptionsView.ShowVertLines = false;
            this.treeListCar.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1});
            this.treeListCar.Size = new System.Drawing.Size(287, 689);
            this.treeListCar.StateImageList = this.imageCollection1;
            this.treeListCar.TabIndex = 0;
            this.treeListCar.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.treeListCar_GetStateImage);
            this.treeListCar.GetNodeDisplayValue += new DevExpress.XtraTreeList.GetNodeDisplayValueEventHandler(this.treeListCar_GetNodeDisplayValue);
            this.treeListCar.SelectionChanged += new System.EventHandler(this.treeListCar_SelectionChanged);
            this.treeListCar.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeListCar_DragDrop);
            this.treeListCar.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeListCar_DragEnter);
            this.treeListCar.DragOver += new System.Windows.Forms.DragEventHandler(this.treeListCar_DragOver);
            this.treeListCar.DragLeave += new System.EventHandler(this.treeListCar_DragLeave);
            this.treeListCar.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.treeListCar_GiveFeedback);
            this.treeListCar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeListCar_MouseUp);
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
            this.carColumn.VisibleIndex = 0;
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
            this.carDeviceColumn.VisibleIndex = 1;
            this.carDeviceColumn.Width = 83;
            // 
            // carIsAutographCar
            // 
            this.carIsAutographCar.AppearanceHeader.Options.UseTextOptions = true;
            this.carIsAutographCar.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.carIsAutographCar.Caption = "В автографе";
            this.carIsAutographCar.ColumnEdit = this.repositoryItemImageComboBox1;
            this.carIsAutographCar.FieldName = "IsAutographCar";
            this.carIsAutographCar.Name = "carIsAutographCar";
            this.carIsAutographCar.OptionsColumn.AllowEdit = false;
            this.carIsAutographCar.Visible = true;
            this.carIsAutographCar.VisibleIndex = 2;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageCollection2;
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            this.imageCollection2.Images.SetKeyName(0, "cancel.png");
            this.imageCollection2.Images.SetKeyName(1, "ok.png");
            // 
            // carIsGroupColumn
            // 
            this.carIsGroupColumn.Caption = "treeListColumn1";
            this.carIsGroupColumn.FieldName = "IsGroup";
            this.carIsGroupColumn.Name = "carIsGroupColumn";
            this.carIsGroupColumn.OptionsColumn.AllowMove = false;
            this.carIsGroupColumn.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.carIsGroupColumn.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // carBindingSource
            // 
            this.carBindingSource.CurrentItemChanged += new System.EventHandler(this.carBindingSource_CurrentItemChanged);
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
            this.barManagerAllCar.Images = this.imageCollectionBarManager;
            this.barManagerAllCar.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonRename,
            this.popupAddCar,
            this.popupDeleteCar,
            this.popupAddGroup,
            this.barButtonItemDeleteGroup,
            this.barButtonItemRenameGroup,
            this.barButtonItemOpenAllGroups,
            this.barButtonItemCloseAllGroups,
            this.barButtonAddGroup,
            this.barButtonDelete,
            this.barButtonAddCondition});
            this.barManagerAllCar.MaxItemId = 17;
            // 
            // bar4
            // 
            this.bar4.BarName = "TopMenu";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAddGroup),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDelete, true)});
            this.bar4.OptionsBar.AllowQuickCustomization = false;
            this.bar4.OptionsBar.DisableClose = true;
            this.bar4.OptionsBar.DrawDragBorder = false;
            this.bar4.OptionsBar.UseWholeRow = true;
            this.bar4.Text = "TopMenu";
            // 
            // barButtonAddGroup
            // 
            this.barButtonAddGroup.Caption = "Добавить группу";
            this.barButtonAddGroup.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonAddGroup.Glyph")));
            this.barButtonAddGroup.Id = 14;
            this.barButtonAddGroup.Name = "barButtonAddGroup";
            this.barButtonAddGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popupAddGroup_ItemClick);
            // 
            // barButtonDelete
            // 
            this.barButtonDelete.Caption = "Удалить";
            this.barButtonDelete.Glyph = global::IxtaRia.DXWinApp.Properties.Resources.delete;
            this.barButtonDelete.Id = 15;
            this.barButtonDelete.Name = "barButtonDelete";
            this.barButtonDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popupDeleteCar_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(287, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 720);
            this.barDockControlBottom.Size = new System.Drawing.Size(287, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 689);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(287, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 689);
            // 
            // imageCollectionBarManager
            // 
            this.imageCollectionBarManager.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionBarManager.ImageStream")));
            this.imageCollectionBarManager.Images.SetKeyName(0, "1352694732_delivery.png");
            this.imageCollectionBarManager.Images.SetKeyName(1, "delivery_add.png");
            this.imageCollectionBarManager.Images.SetKeyName(2, "delivery_remove.png");
            this.imageCollectionBarManager.Images.SetKeyName(3, "delete.png");
            this.imageCollectionBarManager.Images.SetKeyName(4, "refresh.png");
            this.imageCollectionBarManager.Images.SetKeyName(5, "1352003234_folder_add.png");
            // 
            // barButtonRename
            // 
            this.barButtonRename.Caption = "Переименовать";
            this.barButtonRename.Id = 1;
            this.barButtonRename.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.barButtonRename.Name = "barButtonRename";
            this.barButtonRename.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonRename_ItemClick);
            // 
            // popupAddCar
            // 
            this.popupAddCar.Caption = "Добавить ТС";
            this.popupAddCar.Id = 4;
            this.popupAddCar.ImageIndex = 1;
            this.popupAddCar.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.popupAddCar.Name = "popupAddCar";
            this.popupAddCar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popupAddCar_ItemClick);
            // 
            // popupDeleteCar
            // 
            this.popupDeleteCar.Caption = "Удалить";
            this.popupDeleteCar.Glyph = global::IxtaRia.DXWinApp.Properties.Resources.delete;
            this.popupDeleteCar.Id = 5;
            this.popupDeleteCar.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Delete);
            this.popupDeleteCar.Name = "popupDeleteCar";
            this.popupDeleteCar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popupDeleteCar_ItemClick);
            // 
            // popupAddGroup
            // 
            this.popupAddGroup.Caption = "Добавить новую группу";
            this.popupAddGroup.Glyph = ((System.Drawing.Image)(resources.GetObject("popupAddGroup.Glyph")));
            this.popupAddGroup.Id = 6;
            this.popupAddGroup.Name = "popupAddGroup";
            this.popupAddGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popupAddGroup_ItemClick);
            // 
            // barButtonItemDeleteGroup
            // 
            this.barButtonItemDeleteGroup.Caption = "Удалить группу";
            this.barButtonItemDeleteGroup.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemDeleteGroup.Glyph")));
            this.barButtonItemDeleteGroup.Id = 7;
            this.barButtonItemDeleteGroup.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Delete);
            this.barButtonItemDeleteGroup.Name = "barButtonItemDeleteGroup";
            this.barButtonItemDeleteGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popupDeleteCar_ItemClick);
            // 
            // barButtonItemRenameGroup
            // 
            this.barButtonItemRenameGroup.Caption = "Переименовать группу";
            this.barButtonItemRenameGroup.Id = 8;
            this.barButtonItemRenameGroup.Name = "barButtonItemRenameGroup";
            this.barButtonItemRenameGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRenameGroup_ItemClick);
            // 
            // barButtonItemOpenAllGroups
            // 
            this.barButtonItemOpenAllGroups.Caption = "Открыть все группы";
            this.barButtonItemOpenAllGroups.Id = 9;
            this.barButtonItemOpenAllGroups.Name = "barButtonItemOpenAllGroups";
            this.barButtonItemOpenAllGroups.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpenAllGroups_ItemClick);
            // 
            // barButtonItemCloseAllGroups
            // 
            this.barButtonItemCloseAllGroups.Caption = "Закрыть все группы";
            this.barButtonItemCloseAllGroups.Id = 10;
            this.barButtonItemCloseAllGroups.Name = "barButtonItemCloseAllGroups";
            this.barButtonItemCloseAllGroups.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCloseAllGroups_ItemClick);
            // 
            // barButtonAddCondition
            // 
            this.barButtonAddCondition.Caption = "Добавить параметр";
            this.barButtonAddCondition.Id = 16;
            this.barButtonAddCondition.Name = "barButtonAddCondition";
            this.barButtonAddCondition.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonAddCondition.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonAddCondition_ItemClick);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "1352694732_delivery.png");
            this.imageCollection1.Images.SetKeyName(1, "folder.png");
            // 
            // popupMenuCar
            // 
            this.popupMenuCar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRename),
            new DevExpress.XtraBars.LinkPersistInfo(this.popupAddGroup, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.popupAddCar, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.popupDeleteCar, true)});
            this.popupMenuCar.Manager = this.barManagerAllCar;
            this.popupMenuCar.Name = "popupMenuCar";
            // 
            // popupMenuGroupCar
            // 
            this.popupMenuGroupCar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.popupAddGroup),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDeleteGroup),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRenameGroup),
            new DevExpress.XtraBars.LinkPersistInfo(this.popupAddCar, true)});
            this.popupMenuGroupCar.Manager = this.barManagerAllCar;
            this.popupMenuGroupCar.Name = "popupMenuGroupCar";
            // 
            // popupMenuDefault
            // 
            this.popupMenuDefault.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.popupAddGroup),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOpenAllGroups),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCloseAllGroups)});
            this.popupMenuDefault.Manager = this.barManagerAllCar;
            this.popupMenuDefault.Name = "popupMenuDefault";
            // 
            // popupMenuRoot
            // 
            this.popupMenuRoot.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.popupAddGroup),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRenameGroup)});
            this.popupMenuRoot.Manager = this.barManagerAllCar;
            this.popupMenuRoot.Name = "popupMenuRoot";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonAdd";
            this.barButtonItem2.Id = 12;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // popupMenuManySelect
            // 
            this.popupMenuManySelect.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.popupAddGroup),
            new DevExpress.XtraBars.LinkPersistInfo(this.popupDeleteCar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAddCondition)});
            this.popupMenuManySelect.Manager = this.barManagerAllCar;
            this.popupMenuManySelect.Name = "popupMenuManySelect";
            // 
            // lazyUpdateTreeList
            // 
            this.lazyUpdateTreeList.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.lazyUpdateTreeList.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // CarListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeListCar);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CarListControl";
            this.Size = new System.Drawing.Size(287, 720);
            ((System.ComponentModel.ISupportInitialize)(this.treeListCar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerAllCar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGroupCar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuManySelect)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTreeList.TreeList treeListCar;
        private DevExpress.XtraBars.PopupMenu popupMenuCar;
        private DevExpress.XtraBars.BarManager barManagerAllCar;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonRename;
        private DevExpress.XtraBars.BarButtonItem popupAddGroup;
        private DevExpress.XtraBars.BarButtonItem popupAddCar;
        private DevExpress.XtraBars.BarButtonItem popupDeleteCar;
        private DevExpress.XtraTreeList.Columns.TreeListColumn carColumn;
        private System.Windows.Forms.BindingSource carBindingSource;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDeleteGroup;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRenameGroup;
        private DevExpress.XtraBars.PopupMenu popupMenuGroupCar;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOpenAllGroups;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCloseAllGroups;
        private DevExpress.XtraBars.PopupMenu popupMenuDefault;
        private DevExpress.XtraTreeList.Columns.TreeListColumn carDeviceColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn carIsAutographCar;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.PopupMenu popupMenuRoot;
        private DevExpress.Utils.ImageCollection imageCollectionBarManager;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.PopupMenu popupMenuManySelect;
        private System.ComponentModel.BackgroundWorker lazyUpdateTreeList;
        private DevExpress.XtraBars.BarButtonItem barButtonAddGroup;
        private DevExpress.XtraBars.BarButtonItem barButtonDelete;
        private DevExpress.XtraTreeList.Columns.TreeListColumn carIsGroupColumn;
        private DevExpress.XtraBars.BarButtonItem barButtonAddCondition;
    }
}
