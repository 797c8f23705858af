namespace IxtaRia.DXWinApp
{
    partial class MainForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(SplashScreen2), true, true);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.mainBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.mainMenuBar = new DevExpress.XtraBars.Bar();
            this.subMenuFile = new DevExpress.XtraBars.BarSubItem();
            this.barButtonPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonInitAutograph = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonUpdateAutograph = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.subMenuView = new DevExpress.XtraBars.BarSubItem();
            this.barCheckAllCar = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckAutograph = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckCondition = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckLog = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckProperty = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.subMenuSetting = new DevExpress.XtraBars.BarSubItem();
            this.barButtonSetting = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCreateCondition = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMultyEditParameters = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonInspection = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMileage = new DevExpress.XtraBars.BarButtonItem();
            this.subMenuHelp = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonAutograph = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeCreateCondition = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeEdit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargePassInspection = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnMileage = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonOptions = new DevExpress.XtraBars.BarLargeButtonItem();
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.barStaticDataBase = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.mainDockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer3 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer4 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanel3 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel3_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanel4 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel4_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.serviceCenterListDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer5 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.serviceCenterListControl1 = new IxtaRia.DXWinApp.Controls.ServiceCenterListControl();
            this.panelContainer2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.logDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this._carLogControl1 = new IxtaRia.DXWinApp.Controls.CarLogControl();
            this.conditionDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel5_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.carConditionControl1 = new IxtaRia.DXWinApp.Controls.CarConditionControl();
            this.allCarDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this._carListControl1 = new IxtaRia.DXWinApp.Controls.CarListControl();
            this.autographDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer2 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.autographCarListControl1 = new IxtaRia.DXWinApp.Controls.AutographCarListControl();
            this.carPropertyDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.сarPropertyControl1 = new IxtaRia.DXWinApp.Controls.СarPropertyControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.subView = new DevExpress.XtraBars.BarButtonItem();
            this.buttonAllCarExplorer = new DevExpress.XtraBars.BarButtonItem();
            this.buttonLog = new DevExpress.XtraBars.BarButtonItem();
            this.buttonCarProperty = new DevExpress.XtraBars.BarButtonItem();
            this.buttonAutographCar = new DevExpress.XtraBars.BarButtonItem();
            this.imageCollectionMenu = new DevExpress.Utils.ImageCollection(this.components);
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.document1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(this.components);
            this.mainDocumentManager = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.document2 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(this.components);
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.panelContainer3 = new DevExpress.XtraBars.Docking.DockPanel();
            ((System.ComponentModel.ISupportInitialize)(this.mainBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainDockManager)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel2.SuspendLayout();
            this.dockPanel3.SuspendLayout();
            this.dockPanel4.SuspendLayout();
            this.serviceCenterListDockPanel.SuspendLayout();
            this.controlContainer5.SuspendLayout();
            this.panelContainer2.SuspendLayout();
            this.logDockPanel.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            this.conditionDockPanel.SuspendLayout();
            this.dockPanel5_Container.SuspendLayout();
            this.allCarDockPanel.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.autographDockPanel.SuspendLayout();
            this.controlContainer2.SuspendLayout();
            this.carPropertyDockPanel.SuspendLayout();
            this.controlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.document1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainDocumentManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.document2)).BeginInit();
            this.panelContainer1.SuspendLayout();
            this.panelContainer3.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainBarManager
            // 
            this.mainBarManager.AllowCustomization = false;
            this.mainBarManager.AllowQuickCustomization = false;
            this.mainBarManager.AllowShowToolbarsPopup = false;
            this.mainBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.mainMenuBar,
            this.bar2,
            this.statusBar});
            this.mainBarManager.DockControls.Add(this.barDockControlTop);
            this.mainBarManager.DockControls.Add(this.barDockControlBottom);
            this.mainBarManager.DockControls.Add(this.barDockControlLeft);
            this.mainBarManager.DockControls.Add(this.barDockControlRight);
            this.mainBarManager.DockManager = this.mainDockManager;
            this.mainBarManager.Form = this;
            this.mainBarManager.Images = this.imageCollection1;
            this.mainBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.subMenuFile,
            this.subMenuHelp,
            this.barSubItem2,
            this.barButtonItem2,
            this.subView,
            this.subMenuView,
            this.buttonAllCarExplorer,
            this.buttonLog,
            this.buttonCarProperty,
            this.subMenuSetting,
            this.barButtonSetting,
            this.barButtonItem4,
            this.buttonAutographCar,
            this.barCheckAllCar,
            this.barCheckAutograph,
            this.barCheckCondition,
            this.barCheckLog,
            this.barCheckProperty,
            this.barButtonInspection,
            this.barButtonMultyEditParameters,
            this.barButtonMileage,
            this.barButtonCreateCondition,
            this.barLargePassInspection,
            this.barButtonAutograph,
            this.barLargeCreateCondition,
            this.barLargeButtonOptions,
            this.barLargeEdit,
            this.barStaticDataBase,
            this.btnPrint,
            this.btnMileage,
            this.barButtonPrint,
            this.barButtonInitAutograph,
            this.barButtonUpdateAutograph,
            this.barCheckItem1});
            this.mainBarManager.LargeImages = this.imageCollectionMenu;
            this.mainBarManager.MainMenu = this.mainMenuBar;
            this.mainBarManager.MaxItemId = 44;
            this.mainBarManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemPictureEdit1,
            this.repositoryItemTextEdit2});
            this.mainBarManager.StatusBar = this.statusBar;
            // 
            // mainMenuBar
            // 
            this.mainMenuBar.BarName = "Main menu";
            this.mainMenuBar.DockCol = 0;
            this.mainMenuBar.DockRow = 0;
            this.mainMenuBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainMenuBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.subMenuFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.subMenuView),
            new DevExpress.XtraBars.LinkPersistInfo(this.subMenuSetting),
            new DevExpress.XtraBars.LinkPersistInfo(this.subMenuHelp)});
            this.mainMenuBar.OptionsBar.AllowQuickCustomization = false;
            this.mainMenuBar.OptionsBar.DisableCustomization = true;
            this.mainMenuBar.OptionsBar.DrawDragBorder = false;
            this.mainMenuBar.OptionsBar.MultiLine = true;
            this.mainMenuBar.OptionsBar.UseWholeRow = true;
            this.mainMenuBar.Text = "Main menu";
            // 
            // subMenuFile
            // 
            this.subMenuFile.Caption = "Файл";
            this.subMenuFile.Id = 0;
            this.subMenuFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonInitAutograph, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonUpdateAutograph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2, true)});
            this.subMenuFile.Name = "subMenuFile";
            // 
            // barButtonPrint
            // 
            this.barButtonPrint.Caption = "Печатать отчёт";
            this.barButtonPrint.Id = 40;
            this.barButtonPrint.ImageIndex = 7;
            this.barButtonPrint.Name = "barButtonPrint";
            this.barButtonPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrint_ItemClick);
            // 
            // barButtonInitAutograph
            // 
            this.barButtonInitAutograph.Caption = "Инициализировать Автограф";
            this.barButtonInitAutograph.Id = 41;
            this.barButtonInitAutograph.ImageIndex = 1;
            this.barButtonInitAutograph.Name = "barButtonInitAutograph";
            this.barButtonInitAutograph.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonAutograph_ItemClick);
            // 
            // barButtonUpdateAutograph
            // 
            this.barButtonUpdateAutograph.Caption = "Обновить данные с Автографа";
            this.barButtonUpdateAutograph.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonUpdateAutograph.Glyph")));
            this.barButtonUpdateAutograph.Id = 42;
            this.barButtonUpdateAutograph.Name = "barButtonUpdateAutograph";
            this.barButtonUpdateAutograph.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonUpdateAutograph_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Выход";
            this.barButtonItem2.Id = 4;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // subMenuView
            // 
            this.subMenuView.Caption = "Вид";
            this.subMenuView.Id = 6;
            this.subMenuView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckAllCar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckAutograph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckCondition),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckLog),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckProperty),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem1)});
            this.subMenuView.Name = "subMenuView";
            this.subMenuView.Popup += new System.EventHandler(this.subMenuView_Popup);
            // 
            // barCheckAllCar
            // 
            this.barCheckAllCar.Caption = "Все машины";
            this.barCheckAllCar.Id = 19;
            this.barCheckAllCar.Name = "barCheckAllCar";
            this.barCheckAllCar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckAllCar_ItemClick);
            // 
            // barCheckAutograph
            // 
            this.barCheckAutograph.Caption = "Автограф";
            this.barCheckAutograph.Id = 20;
            this.barCheckAutograph.Name = "barCheckAutograph";
            this.barCheckAutograph.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckAutograph_ItemClick);
            // 
            // barCheckCondition
            // 
            this.barCheckCondition.Caption = "Настройка параметров для ТС";
            this.barCheckCondition.Id = 21;
            this.barCheckCondition.Name = "barCheckCondition";
            this.barCheckCondition.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckCondition_ItemClick);
            // 
            // barCheckLog
            // 
            this.barCheckLog.Caption = "Журнал событий";
            this.barCheckLog.Id = 22;
            this.barCheckLog.Name = "barCheckLog";
            this.barCheckLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckLog_ItemClick);
            // 
            // barCheckProperty
            // 
            this.barCheckProperty.Caption = "Свойства ТС";
            this.barCheckProperty.Id = 23;
            this.barCheckProperty.Name = "barCheckProperty";
            this.barCheckProperty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckProperty_ItemClick);
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "Сервисные центры";
            this.barCheckItem1.Id = 43;
            this.barCheckItem1.Name = "barCheckItem1";
            this.barCheckItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem1_ItemClick);
            // 
            // subMenuSetting
            // 
            this.subMenuSetting.Caption = "Настройки";
            this.subMenuSetting.Id = 10;
            this.subMenuSetting.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSetting),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCreateCondition, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMultyEditParameters),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonInspection),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMileage)});
            this.subMenuSetting.Name = "subMenuSetting";
            // 
            // barButtonSetting
            // 
            this.barButtonSetting.Caption = "Общие настройки";
            this.barButtonSetting.Glyph = global::IxtaRia.DXWinApp.Properties.Resources.Options_Wrench_16;
            this.barButtonSetting.Id = 11;
            this.barButtonSetting.Name = "barButtonSetting";
            this.barButtonSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSetting_ItemClick);
            // 
            // barButtonCreateCondition
            // 
            this.barButtonCreateCondition.Caption = "Задание параметров для ТС";
            this.barButtonCreateCondition.Glyph = global::IxtaRia.DXWinApp.Properties.Resources.insert;
            this.barButtonCreateCondition.Id = 27;
            this.barButtonCreateCondition.Name = "barButtonCreateCondition";
            this.barButtonCreateCondition.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCreateCondition_ItemClick);
            // 
            // barButtonMultyEditParameters
            // 
            this.barButtonMultyEditParameters.Caption = "Редактирование параметров ТС";
            this.barButtonMultyEditParameters.Id = 25;
            this.barButtonMultyEditParameters.ImageIndex = 3;
            this.barButtonMultyEditParameters.Name = "barButtonMultyEditParameters";
            this.barButtonMultyEditParameters.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonMultyEditParameters_ItemClick);
            // 
            // barButtonInspection
            // 
            this.barButtonInspection.Caption = "Прохождение ТО";
            this.barButtonInspection.Id = 24;
            this.barButtonInspection.ImageIndex = 2;
            this.barButtonInspection.Name = "barButtonInspection";
            this.barButtonInspection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonInspection_ItemClick);
            // 
            // barButtonMileage
            // 
            this.barButtonMileage.Caption = "Пробег / моточасы ТС";
            this.barButtonMileage.Id = 26;
            this.barButtonMileage.ImageIndex = 6;
            this.barButtonMileage.Name = "barButtonMileage";
            this.barButtonMileage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonMileage_ItemClick);
            // 
            // subMenuHelp
            // 
            this.subMenuHelp.Caption = "Справка";
            this.subMenuHelp.Id = 1;
            this.subMenuHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4)});
            this.subMenuHelp.Name = "subMenuHelp";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "О программе...";
            this.barButtonItem4.Id = 12;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // bar2
            // 
            this.bar2.BarName = "Tools";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 1;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAutograph, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeCreateCondition, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeEdit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargePassInspection, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMileage, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonOptions, true)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Tools";
            // 
            // barButtonAutograph
            // 
            this.barButtonAutograph.Caption = "Загрузить данные с автографа";
            this.barButtonAutograph.Id = 29;
            this.barButtonAutograph.LargeImageIndex = 1;
            this.barButtonAutograph.Name = "barButtonAutograph";
            this.barButtonAutograph.ShowCaptionOnBar = false;
            this.barButtonAutograph.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonAutograph_ItemClick);
            // 
            // barLargeCreateCondition
            // 
            this.barLargeCreateCondition.Caption = "Задание параметров для ТС";
            this.barLargeCreateCondition.Id = 32;
            this.barLargeCreateCondition.LargeImageIndex = 3;
            this.barLargeCreateCondition.Name = "barLargeCreateCondition";
            this.barLargeCreateCondition.ShowCaptionOnBar = false;
            this.barLargeCreateCondition.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCreateCondition_ItemClick);
            // 
            // barLargeEdit
            // 
            this.barLargeEdit.Caption = "Редактирование параметров ТС";
            this.barLargeEdit.Id = 34;
            this.barLargeEdit.LargeImageIndex = 2;
            this.barLargeEdit.Name = "barLargeEdit";
            this.barLargeEdit.ShowCaptionOnBar = false;
            this.barLargeEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonMultyEditParameters_ItemClick);
            // 
            // barLargePassInspection
            // 
            this.barLargePassInspection.Caption = "Проохождение ТО";
            this.barLargePassInspection.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.barLargePassInspection.Id = 28;
            this.barLargePassInspection.LargeImageIndex = 0;
            this.barLargePassInspection.Name = "barLargePassInspection";
            this.barLargePassInspection.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.barLargePassInspection.ShowCaptionOnBar = false;
            this.barLargePassInspection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonInspection_ItemClick);
            // 
            // btnMileage
            // 
            this.btnMileage.Caption = "Пробег / Моточасы";
            this.btnMileage.Id = 39;
            this.btnMileage.LargeImageIndex = 6;
            this.btnMileage.Name = "btnMileage";
            this.btnMileage.ShowCaptionOnBar = false;
            this.btnMileage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonMileage_ItemClick);
            // 
            // btnPrint
            // 
            this.btnPrint.Caption = "Печатать";
            this.btnPrint.Id = 38;
            this.btnPrint.LargeImageIndex = 5;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ShowCaptionOnBar = false;
            this.btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrint_ItemClick);
            // 
            // barLargeButtonOptions
            // 
            this.barLargeButtonOptions.Caption = "Общие настройки";
            this.barLargeButtonOptions.Id = 33;
            this.barLargeButtonOptions.LargeImageIndex = 4;
            this.barLargeButtonOptions.Name = "barLargeButtonOptions";
            this.barLargeButtonOptions.ShowCaptionOnBar = false;
            this.barLargeButtonOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSetting_ItemClick);
            // 
            // statusBar
            // 
            this.statusBar.BarName = "Status bar";
            this.statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.statusBar.DockCol = 0;
            this.statusBar.DockRow = 0;
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticDataBase)});
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            this.statusBar.Text = "Status bar";
            // 
            // barStaticDataBase
            // 
            this.barStaticDataBase.Id = 35;
            this.barStaticDataBase.ImageIndex = 4;
            this.barStaticDataBase.Name = "barStaticDataBase";
            this.barStaticDataBase.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barStaticDataBase.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1067, 69);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 629);
            this.barDockControlBottom.Size = new System.Drawing.Size(1067, 27);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 69);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 560);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1067, 69);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 560);
            // 
            // mainDockManager
            // 
            this.mainDockManager.Form = this;
            this.mainDockManager.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1,
            this.dockPanel2,
            this.dockPanel3,
            this.dockPanel4});
            this.mainDockManager.LayoutVersion = "1.1";
            this.mainDockManager.MenuManager = this.mainBarManager;
            this.mainDockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.carPropertyDockPanel,
            this.panelContainer1,
            this.panelContainer3});
            this.mainDockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.controlContainer3);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanel1.ID = new System.Guid("ccba5fc8-37d6-472a-ab07-f031252226e6");
            this.dockPanel1.Location = new System.Drawing.Point(823, 433);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanel1.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanel1.SavedIndex = 3;
            this.dockPanel1.Size = new System.Drawing.Size(75, 200);
            this.dockPanel1.Text = "dockPanel1";
            this.dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // controlContainer3
            // 
            this.controlContainer3.Location = new System.Drawing.Point(4, 23);
            this.controlContainer3.Name = "controlContainer3";
            this.controlContainer3.Size = new System.Drawing.Size(67, 173);
            this.controlContainer3.TabIndex = 0;
            // 
            // dockPanel2
            // 
            this.dockPanel2.Controls.Add(this.controlContainer4);
            this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanel2.ID = new System.Guid("29f7b8ff-bcdd-4dad-b7fa-871769956c58");
            this.dockPanel2.Location = new System.Drawing.Point(823, 433);
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanel2.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanel2.SavedIndex = 3;
            this.dockPanel2.Size = new System.Drawing.Size(75, 200);
            this.dockPanel2.Text = "dockPanel2";
            this.dockPanel2.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // controlContainer4
            // 
            this.controlContainer4.Location = new System.Drawing.Point(4, 23);
            this.controlContainer4.Name = "controlContainer4";
            this.controlContainer4.Size = new System.Drawing.Size(67, 173);
            this.controlContainer4.TabIndex = 0;
            // 
            // dockPanel3
            // 
            this.dockPanel3.Controls.Add(this.dockPanel3_Container);
            this.dockPanel3.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanel3.ID = new System.Guid("2fedbe54-4196-4a69-8b6f-ea9888fd05b7");
            this.dockPanel3.Location = new System.Drawing.Point(823, 433);
            this.dockPanel3.Name = "dockPanel3";
            this.dockPanel3.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanel3.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanel3.SavedIndex = 3;
            this.dockPanel3.Size = new System.Drawing.Size(75, 200);
            this.dockPanel3.Text = "dockPanel3";
            this.dockPanel3.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel3_Container
            // 
            this.dockPanel3_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel3_Container.Name = "dockPanel3_Container";
            this.dockPanel3_Container.Size = new System.Drawing.Size(67, 173);
            this.dockPanel3_Container.TabIndex = 0;
            // 
            // dockPanel4
            // 
            this.dockPanel4.Controls.Add(this.dockPanel4_Container);
            this.dockPanel4.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanel4.ID = new System.Guid("530e3085-1024-4e45-8999-82f5259e2384");
            this.dockPanel4.Location = new System.Drawing.Point(823, 433);
            this.dockPanel4.Name = "dockPanel4";
            this.dockPanel4.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanel4.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanel4.SavedIndex = 3;
            this.dockPanel4.Size = new System.Drawing.Size(75, 200);
            this.dockPanel4.Text = "dockPanel4";
            this.dockPanel4.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel4_Container
            // 
            this.dockPanel4_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel4_Container.Name = "dockPanel4_Container";
            this.dockPanel4_Container.Size = new System.Drawing.Size(67, 173);
            this.dockPanel4_Container.TabIndex = 0;
            // 
            // serviceCenterListDockPanel
            // 
            this.serviceCenterListDockPanel.Controls.Add(this.controlContainer5);
            this.serviceCenterListDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.serviceCenterListDockPanel.FloatSize = new System.Drawing.Size(605, 526);
            this.serviceCenterListDockPanel.FloatVertical = true;
            this.serviceCenterListDockPanel.ID = new System.Guid("b4c2e441-8833-40f3-8c7b-7d37404b11a6");
            this.serviceCenterListDockPanel.Location = new System.Drawing.Point(4, 23);
            this.serviceCenterListDockPanel.Name = "serviceCenterListDockPanel";
            this.serviceCenterListDockPanel.OriginalSize = new System.Drawing.Size(193, 93);
            this.serviceCenterListDockPanel.Size = new System.Drawing.Size(335, 486);
            this.serviceCenterListDockPanel.Text = "Сервисные центры";
            // 
            // controlContainer5
            // 
            this.controlContainer5.Controls.Add(this.serviceCenterListControl1);
            this.controlContainer5.Location = new System.Drawing.Point(0, 0);
            this.controlContainer5.Name = "controlContainer5";
            this.controlContainer5.Size = new System.Drawing.Size(335, 486);
            this.controlContainer5.TabIndex = 0;
            // 
            // serviceCenterListControl1
            // 
            this.serviceCenterListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.serviceCenterListControl1.Location = new System.Drawing.Point(0, 0);
            this.serviceCenterListControl1.Name = "serviceCenterListControl1";
            this.serviceCenterListControl1.Size = new System.Drawing.Size(335, 486);
            this.serviceCenterListControl1.TabIndex = 0;
            // 
            // panelContainer2
            // 
            this.panelContainer2.ActiveChild = this.logDockPanel;
            this.panelContainer2.Controls.Add(this.logDockPanel);
            this.panelContainer2.Controls.Add(this.serviceCenterListDockPanel);
            this.panelContainer2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.panelContainer2.FloatSize = new System.Drawing.Size(605, 526);
            this.panelContainer2.FloatVertical = true;
            this.panelContainer2.ID = new System.Guid("f681774a-31fe-4973-a7ef-650ea2f216aa");
            this.panelContainer2.Location = new System.Drawing.Point(343, 0);
            this.panelContainer2.Name = "panelContainer2";
            this.panelContainer2.OriginalSize = new System.Drawing.Size(200, 200);
            this.panelContainer2.Size = new System.Drawing.Size(343, 540);
            this.panelContainer2.Tabbed = true;
            this.panelContainer2.Text = "panelContainer2";
            // 
            // logDockPanel
            // 
            this.logDockPanel.Controls.Add(this.dockPanel2_Container);
            this.logDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.logDockPanel.FloatSize = new System.Drawing.Size(605, 526);
            this.logDockPanel.ID = new System.Guid("9d73f084-1068-47e2-b54d-c097139947e1");
            this.logDockPanel.Location = new System.Drawing.Point(4, 23);
            this.logDockPanel.Name = "logDockPanel";
            this.logDockPanel.OriginalSize = new System.Drawing.Size(1059, 301);
            this.logDockPanel.Size = new System.Drawing.Size(335, 486);
            this.logDockPanel.Text = "Журнал событий";
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this._carLogControl1);
            this.dockPanel2_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(335, 486);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // _carLogControl1
            // 
            this._carLogControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._carLogControl1.Location = new System.Drawing.Point(0, 0);
            this._carLogControl1.Name = "_carLogControl1";
            this._carLogControl1.Size = new System.Drawing.Size(335, 486);
            this._carLogControl1.TabIndex = 0;
            // 
            // conditionDockPanel
            // 
            this.conditionDockPanel.Controls.Add(this.dockPanel5_Container);
            this.conditionDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.conditionDockPanel.FloatSize = new System.Drawing.Size(605, 526);
            this.conditionDockPanel.ID = new System.Guid("f668b085-d85a-4bea-b859-eb2addf7d49f");
            this.conditionDockPanel.Location = new System.Drawing.Point(0, 0);
            this.conditionDockPanel.Name = "conditionDockPanel";
            this.conditionDockPanel.OriginalSize = new System.Drawing.Size(1059, 301);
            this.conditionDockPanel.Size = new System.Drawing.Size(343, 540);
            this.conditionDockPanel.Text = "Настройка параметров для ТС";
            this.conditionDockPanel.Click += new System.EventHandler(this.conditionDockPanel_Click);
            // 
            // dockPanel5_Container
            // 
            this.dockPanel5_Container.Controls.Add(this.carConditionControl1);
            this.dockPanel5_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel5_Container.Name = "dockPanel5_Container";
            this.dockPanel5_Container.Size = new System.Drawing.Size(335, 513);
            this.dockPanel5_Container.TabIndex = 0;
            // 
            // carConditionControl1
            // 
            this.carConditionControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.carConditionControl1.Location = new System.Drawing.Point(0, 0);
            this.carConditionControl1.Name = "carConditionControl1";
            this.carConditionControl1.Size = new System.Drawing.Size(335, 513);
            this.carConditionControl1.TabIndex = 0;
            // 
            // allCarDockPanel
            // 
            this.allCarDockPanel.Controls.Add(this.dockPanel1_Container);
            this.allCarDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.allCarDockPanel.FloatSize = new System.Drawing.Size(370, 348);
            this.allCarDockPanel.ID = new System.Guid("c754e65f-e606-4b3b-85bb-13ab3329079e");
            this.allCarDockPanel.Location = new System.Drawing.Point(0, 0);
            this.allCarDockPanel.Name = "allCarDockPanel";
            this.allCarDockPanel.OriginalSize = new System.Drawing.Size(200, 200);
            this.allCarDockPanel.Size = new System.Drawing.Size(212, 280);
            this.allCarDockPanel.Text = "Список ТС";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this._carListControl1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(204, 253);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // _carListControl1
            // 
            this._carListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._carListControl1.Location = new System.Drawing.Point(0, 0);
            this._carListControl1.Name = "_carListControl1";
            this._carListControl1.Size = new System.Drawing.Size(204, 253);
            this._carListControl1.TabIndex = 0;
            // 
            // autographDockPanel
            // 
            this.autographDockPanel.Controls.Add(this.controlContainer2);
            this.autographDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.autographDockPanel.ID = new System.Guid("74f38d1c-91b0-4f33-886f-383a05fd7b7e");
            this.autographDockPanel.Location = new System.Drawing.Point(0, 280);
            this.autographDockPanel.Name = "autographDockPanel";
            this.autographDockPanel.OriginalSize = new System.Drawing.Size(212, 200);
            this.autographDockPanel.Size = new System.Drawing.Size(212, 280);
            this.autographDockPanel.Text = "Список ТС АвтоГРАФ";
            // 
            // controlContainer2
            // 
            this.controlContainer2.Controls.Add(this.autographCarListControl1);
            this.controlContainer2.Location = new System.Drawing.Point(4, 23);
            this.controlContainer2.Name = "controlContainer2";
            this.controlContainer2.Size = new System.Drawing.Size(204, 253);
            this.controlContainer2.TabIndex = 0;
            // 
            // autographCarListControl1
            // 
            this.autographCarListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.autographCarListControl1.Location = new System.Drawing.Point(0, 0);
            this.autographCarListControl1.Name = "autographCarListControl1";
            this.autographCarListControl1.Size = new System.Drawing.Size(204, 253);
            this.autographCarListControl1.TabIndex = 0;
            // 
            // carPropertyDockPanel
            // 
            this.carPropertyDockPanel.Controls.Add(this.controlContainer1);
            this.carPropertyDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.carPropertyDockPanel.ID = new System.Guid("c296738a-2679-4454-a642-3bd03383a433");
            this.carPropertyDockPanel.Location = new System.Drawing.Point(898, 69);
            this.carPropertyDockPanel.Name = "carPropertyDockPanel";
            this.carPropertyDockPanel.OriginalSize = new System.Drawing.Size(169, 200);
            this.carPropertyDockPanel.Size = new System.Drawing.Size(169, 560);
            this.carPropertyDockPanel.Text = "Свойства ТС";
            // 
            // controlContainer1
            // 
            this.controlContainer1.Controls.Add(this.сarPropertyControl1);
            this.controlContainer1.Location = new System.Drawing.Point(4, 23);
            this.controlContainer1.Name = "controlContainer1";
            this.controlContainer1.Size = new System.Drawing.Size(161, 533);
            this.controlContainer1.TabIndex = 0;
            // 
            // сarPropertyControl1
            // 
            this.сarPropertyControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.сarPropertyControl1.Location = new System.Drawing.Point(0, 0);
            this.сarPropertyControl1.Name = "сarPropertyControl1";
            this.сarPropertyControl1.Size = new System.Drawing.Size(161, 533);
            this.сarPropertyControl1.TabIndex = 0;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Options-Wrench 32.png");
            this.imageCollection1.Images.SetKeyName(1, "AutoGRAPH2.png");
            this.imageCollection1.Images.SetKeyName(2, "1352954781_list-accept.png");
            this.imageCollection1.Images.SetKeyName(3, "edit.png");
            this.imageCollection1.Images.SetKeyName(4, "status_good.png");
            this.imageCollection1.Images.SetKeyName(5, "status_error.png");
            this.imageCollection1.Images.SetKeyName(6, "1356439655_Stats.png");
            this.imageCollection1.Images.SetKeyName(7, "1356430589_print_64.png");
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "О программе...";
            this.barSubItem2.Id = 3;
            this.barSubItem2.Name = "barSubItem2";
            // 
            // subView
            // 
            this.subView.Caption = "Вид";
            this.subView.Id = 5;
            this.subView.Name = "subView";
            // 
            // buttonAllCarExplorer
            // 
            this.buttonAllCarExplorer.Caption = "Все машины";
            this.buttonAllCarExplorer.Id = 7;
            this.buttonAllCarExplorer.Name = "buttonAllCarExplorer";
            // 
            // buttonLog
            // 
            this.buttonLog.Caption = "Журнал событий";
            this.buttonLog.Id = 8;
            this.buttonLog.Name = "buttonLog";
            // 
            // buttonCarProperty
            // 
            this.buttonCarProperty.Caption = "Настройка параметров";
            this.buttonCarProperty.Id = 9;
            this.buttonCarProperty.Name = "buttonCarProperty";
            // 
            // buttonAutographCar
            // 
            this.buttonAutographCar.Caption = "Автограф";
            this.buttonAutographCar.Id = 14;
            this.buttonAutographCar.Name = "buttonAutographCar";
            // 
            // imageCollectionMenu
            // 
            this.imageCollectionMenu.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollectionMenu.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionMenu.ImageStream")));
            this.imageCollectionMenu.Images.SetKeyName(0, "1352954781_list-accept.png");
            this.imageCollectionMenu.Images.SetKeyName(1, "AutoGRAPH2.png");
            this.imageCollectionMenu.Images.SetKeyName(2, "1355826895_application_form_edit.png");
            this.imageCollectionMenu.Images.SetKeyName(3, "1355826790_plus_32.png");
            this.imageCollectionMenu.Images.SetKeyName(4, "Options-Wrench 32.png");
            this.imageCollectionMenu.Images.SetKeyName(5, "1356430589_print_64.png");
            this.imageCollectionMenu.Images.SetKeyName(6, "1356439655_Stats.png");
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // document1
            // 
            this.document1.Caption = "Журнал";
            this.document1.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
            this.document1.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.True;
            // 
            // mainDocumentManager
            // 
            this.mainDocumentManager.MdiParent = this;
            this.mainDocumentManager.MenuManager = this.mainBarManager;
            this.mainDocumentManager.View = this.tabbedView1;
            this.mainDocumentManager.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});
            // 
            // document2
            // 
            this.document2.Caption = "dockPanel1";
            this.document2.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
            this.document2.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.True;
            // 
            // panelContainer1
            // 
            this.panelContainer1.Controls.Add(this.allCarDockPanel);
            this.panelContainer1.Controls.Add(this.autographDockPanel);
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.panelContainer1.FloatSize = new System.Drawing.Size(370, 348);
            this.panelContainer1.ID = new System.Guid("32d51b6d-d3ea-4170-b44f-c6bbf19041c0");
            this.panelContainer1.Location = new System.Drawing.Point(0, 69);
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.OriginalSize = new System.Drawing.Size(212, 56);
            this.panelContainer1.Size = new System.Drawing.Size(212, 560);
            this.panelContainer1.Text = "panelContainer1";
            // 
            // panelContainer3
            // 
            this.panelContainer3.Controls.Add(this.conditionDockPanel);
            this.panelContainer3.Controls.Add(this.panelContainer2);
            this.panelContainer3.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.panelContainer3.FloatSize = new System.Drawing.Size(605, 526);
            this.panelContainer3.FloatVertical = true;
            this.panelContainer3.ID = new System.Guid("9ef26556-927e-4e34-9975-7a18b23676cc");
            this.panelContainer3.Location = new System.Drawing.Point(212, 69);
            this.panelContainer3.Name = "panelContainer3";
            this.panelContainer3.OriginalSize = new System.Drawing.Size(75, 540);
            this.panelContainer3.Size = new System.Drawing.Size(686, 540);
            this.panelContainer3.Text = "panelContainer3";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1067, 656);
            this.Controls.Add(this.panelContainer3);
            this.Controls.Add(this.panelContainer1);
            this.Controls.Add(this.carPropertyDockPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Автограф - Технический контроль транcпортных средств";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mainBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainDockManager)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel2.ResumeLayout(false);
            this.dockPanel3.ResumeLayout(false);
            this.dockPanel4.ResumeLayout(false);
            this.serviceCenterListDockPanel.ResumeLayout(false);
            this.controlContainer5.ResumeLayout(false);
            this.panelContainer2.ResumeLayout(false);
            this.logDockPanel.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            this.conditionDockPanel.ResumeLayout(false);
            this.dockPanel5_Container.ResumeLayout(false);
            this.allCarDockPanel.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.autographDockPanel.ResumeLayout(false);
            this.controlContainer2.ResumeLayout(false);
            this.carPropertyDockPanel.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.document1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainDocumentManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.document2)).EndInit();
            this.panelContainer1.ResumeLayout(false);
            this.panelContainer3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager mainBarManager;
        private DevExpress.XtraBars.Bar mainMenuBar;
        private DevExpress.XtraBars.BarSubItem subMenuFile;
        private DevExpress.XtraBars.BarSubItem subMenuHelp;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar statusBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document1;
        private DevExpress.XtraBars.Docking2010.DocumentManager mainDocumentManager;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        private DevExpress.XtraBars.Docking.DockManager mainDockManager;
        private DevExpress.XtraBars.Docking.DockPanel allCarDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document2;
        private DevExpress.XtraBars.Docking.DockPanel logDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraBars.Docking.DockPanel carPropertyDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private IxtaRia.DXWinApp.Controls.CarListControl _carListControl1;
        private DevExpress.XtraBars.BarButtonItem subView;
        private DevExpress.XtraBars.BarSubItem subMenuView;
        private DevExpress.XtraBars.BarButtonItem buttonAllCarExplorer;
        private DevExpress.XtraBars.BarButtonItem buttonLog;
        private DevExpress.XtraBars.BarButtonItem buttonCarProperty;
        private IxtaRia.DXWinApp.Controls.СarPropertyControl сarPropertyControl1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarSubItem subMenuSetting;
        private DevExpress.XtraBars.BarButtonItem barButtonSetting;
        private IxtaRia.DXWinApp.Controls.CarLogControl _carLogControl1;
        private DevExpress.XtraBars.Docking.DockPanel autographDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer2;
        private DevExpress.XtraBars.BarButtonItem buttonAutographCar;
        private IxtaRia.DXWinApp.Controls.AutographCarListControl autographCarListControl1;
        private DevExpress.XtraBars.Docking.DockPanel conditionDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel5_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer3;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer4;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel3;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel4;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel4_Container;
        private IxtaRia.DXWinApp.Controls.CarConditionControl carConditionControl1;
        private DevExpress.XtraBars.BarCheckItem barCheckAllCar;
        private DevExpress.XtraBars.BarCheckItem barCheckAutograph;
        private DevExpress.XtraBars.BarCheckItem barCheckCondition;
        private DevExpress.XtraBars.BarCheckItem barCheckLog;
        private DevExpress.XtraBars.BarCheckItem barCheckProperty;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarButtonItem barButtonInspection;
        private DevExpress.XtraBars.BarButtonItem barButtonMultyEditParameters;
        private DevExpress.XtraBars.BarButtonItem barButtonMileage;
        private DevExpress.XtraBars.BarButtonItem barButtonCreateCondition;
        private DevExpress.Utils.ImageCollection imageCollectionMenu;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonAutograph;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeCreateCondition;
        private DevExpress.XtraBars.BarLargeButtonItem barLargePassInspection;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonOptions;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeEdit;
        private DevExpress.XtraBars.BarStaticItem barStaticDataBase;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.BarLargeButtonItem btnPrint;
        private DevExpress.XtraBars.BarLargeButtonItem btnMileage;
        private DevExpress.XtraBars.BarButtonItem barButtonPrint;
        private DevExpress.XtraBars.BarButtonItem barButtonInitAutograph;
        private DevExpress.XtraBars.BarButtonItem barButtonUpdateAutograph;
        private DevExpress.XtraBars.Docking.DockPanel serviceCenterListDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer5;
        private IxtaRia.DXWinApp.Controls.ServiceCenterListControl serviceCenterListControl1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer2;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer3;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
    }
}
