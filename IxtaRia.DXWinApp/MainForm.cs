/*
 * Main window of the vehicle-inspection app: it waits for a start-up thread, loads the settings
 * and car parameters, and fills the docked panels. The run-time constructor receives the thread;
 * MainForm_Load awaits MainBootstrap, which joins that thread off the UI thread and then
 * subscribes to settings changes. After that, every control implementing IInitialization in six of
 * the dock panels is initialised, and the status bar shows which database is in use. Menu and
 * toolbar items share click handlers; the View items show panels, and their check marks are
 * recomputed from panel visibility on each popup. Closing the form disposes the Autograph task
 * queue and saves the settings.
 */
using System.Threading;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using IxtaRia.DXWinApp.Controls;
using System.Threading.Tasks;
using IxtaRia.DXWinApp.Utils.Extension;
using IxtaRia.DXWinApp.Dialogs;
using IxtaRia.AGAccessLayer;
using System.ComponentModel;
using IxtaRia.DomainModel;

namespace IxtaRia.DXWinApp
{
    public partial class MainForm : XtraForm
    {
        #region Private fields

        /// <summary>
        /// Set only by the constructor that takes a thread; the parameterless constructor leaves it
        /// null.
        /// </summary>
        private readonly Thread _bootThread;

        #endregion

        /// <summary>
        /// Конструктор по умолчанию для дизайнера
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
        }

        public MainForm(Thread bootThread)
        {
            _bootThread = bootThread;
            InitializeComponent();

            // Subscribed after InitializeComponent, because mainDockManager is created there.
            mainDockManager.LayoutUpgrade += mainDockManager_LayoutUpgrade;
        }

        #region event

        /// <summary>
        /// Only in the branch below, the service-centre panel is registered with the dock manager,
        /// docked into the car-property panel, then moved to the left edge.
        /// </summary>
        private void mainDockManager_LayoutUpgrade(object sender, DevExpress.Utils.LayoutUpgradeEventArgs e)
        {
            if (e.PreviousVersion=="")
            {
                serviceCenterListDockPanel.Register(mainDockManager);
                serviceCenterListDockPanel.DockTo(carPropertyDockPanel);
                serviceCenterListDockPanel.DockTo(DevExpress.XtraBars.Docking.DockingStyle.Left);
            }
            
        }


        /// <summary>
        /// The thread-pool task lets the UI thread keep pumping messages while the join blocks. The
        /// code after the await resumes on the form's synchronization context. Settings changes
        /// made before the boot thread ends therefore do not reach Settings_PropertyChanged.
        /// </summary>
        private async Task MainBootstrap()
        {
            await TaskEx.Run(WaitBootThread);

            SettingsManager.Settings.PropertyChanged += Settings_PropertyChanged;
        }

        private void WaitBootThread()
        {
            _bootThread.Join();
        }

        /// <summary>
        /// A path change only raises NeedRestart, and the restart prompt comes later from
        /// barButtonSetting_ItemClick. A CheckPointFilePath change reloads the check-point list at
        /// once. An IOException leaves an empty array, and any other exception propagates to the
        /// setter's caller.
        /// </summary>
        private void Settings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SettingsPath" || e.PropertyName == "DataBaseFilePath")
            {
                NeedRestart = true;
            }
            if (e.PropertyName == "CheckPointFilePath")
            {
                try
                {
                    SettingsManager.Settings.CheckPointList = new CheckPointReader().Read(SettingsManager.Settings.CheckPointFilePath);
                }
                catch (System.IO.IOException)
                {
                    SettingsManager.Settings.CheckPointList = new CheckPoint[0];
                }
               
            }

        }

        /// <summary>
        /// No shown code resets it, so once a path changes, every later close of the settings
        /// dialog asks for a restart again.
        /// </summary>
        protected bool NeedRestart { get; set; }

        private void barCheckAllCar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ActiveCurrentDockPanel(allCarDockPanel);
        }

        private void barCheckAutograph_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ActiveCurrentDockPanel(autographDockPanel);
        }

        private void barCheckCondition_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ActiveCurrentDockPanel(conditionDockPanel);
        }

        private void barCheckLog_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ActiveCurrentDockPanel(logDockPanel);
        }

        private void barCheckProperty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ActiveCurrentDockPanel(carPropertyDockPanel);
        }

        private void barCheckItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ActiveCurrentDockPanel(serviceCenterListDockPanel);
        }

        /// <summary>
        /// An AutoHide panel keeps AutoHide. A Hidden or Visible panel becomes Visible. For
        /// example, a log panel closed with its own button comes back docked after Show.
        /// </summary>
        private void ActiveCurrentDockPanel(DevExpress.XtraBars.Docking.DockPanel dockPanel)
        {
            dockPanel.Visibility = dockPanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.AutoHide ? DevExpress.XtraBars.Docking.DockVisibility.AutoHide : DevExpress.XtraBars.Docking.DockVisibility.Visible;
            dockPanel.Show();  
        }

        /// <summary>
        /// Only the Visible state counts, so an AutoHide panel gets an unchecked menu item even
        /// though it is still reachable from its tab.
        /// </summary>
        private bool GetActiveDockPanel(DevExpress.XtraBars.Docking.DockPanel dockPanel)
        {
            return dockPanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible;  
        }

        


        private void subMenuView_Popup(object sender, EventArgs e)
        {
            // Check marks are refreshed each time the menu opens, because panels can be closed or
            // hidden by their own buttons without the menu knowing.
            barCheckAllCar.Checked = GetActiveDockPanel(allCarDockPanel);
            barCheckAutograph.Checked = GetActiveDockPanel(autographDockPanel);
            barCheckCondition.Checked = GetActiveDockPanel(conditionDockPanel);
            barCheckLog.Checked = GetActiveDockPanel(logDockPanel);
            barCheckProperty.Checked = GetActiveDockPanel(carPropertyDockPanel);
            barCheckItem1.Checked = GetActiveDockPanel(serviceCenterListDockPanel);
        }

        /// <summary>
        /// The task queue is disposed before the settings are saved. Application.Restart also
        /// closes this form, so the settings are saved on that path too.
        /// </summary>
        private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            AutographTaskQueue.Dispose();
            SettingsManager.Save();
        }


        /// <summary>
        /// Загрузка формы
        /// </summary>
        /// <remarks>
        /// Загрузка параметров и дерева машин
        /// </remarks>
        private async void MainForm_Load(object sender, EventArgs e)
        {
            // Assigned before the await, so the manager is already set when SettingsManager.Load
            // runs after the boot thread finishes.
            SettingsManager.MainDockManager = mainDockManager;

            // Everything below depends on the boot thread having finished, so the settings, the
            // car parameters and the panel controls are initialised only after this await.
            await MainBootstrap();

            // Mono keeps an exception thrown after the await in the posted continuation instead of
            // raising Application.ThreadException, so it is handed on here.
            try
            {
                // Settings are loaded first and car parameters second, and both are loaded before
                // any panel control is initialised.
                SettingsManager.Load();

                SettingsManager.LoadCarParameters();

                // ToList takes a snapshot of the matching controls before any Initialize call
                // runs. Panels are processed in this fixed order: Autograph list, log, car
                // properties, conditions, all cars, then service centres.
                autographDockPanel.GetControls<IInitialization>(true).ToList().ForEach(c => c.Initialize());
                logDockPanel.GetControls<IInitialization>(true).ToList().ForEach(c => c.Initialize());
                carPropertyDockPanel.GetControls<IInitialization>(true).ToList().ForEach(c => c.Initialize());
                conditionDockPanel.GetControls<IInitialization>(true).ToList().ForEach(c => c.Initialize());
                allCarDockPanel.GetControls<IInitialization>(true).ToList().ForEach(c => c.Initialize());
                serviceCenterListDockPanel.GetControls<IInitialization>(true).ToList().ForEach(c => c.Initialize());
            

            
                // The two image indexes point into imageCollection1: 5 is the image keyed
                // "status_error.png" and 4 is "status_good.png". In save mode the caption also
                // notes that the default database is in use.
                if (SettingsManager.SaveMode)
                {
                    XtraMessageBox.Show("Произошла ошибка при загрузке базы данных или база данных не найдена.\n Проверьте путь к базе данных в настройках программы и перезагрузите её.", Text,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    barStaticDataBase.Caption = "Текущая база данных: " + SettingsManager.Settings.DataBaseFilePath + "(используется база данных по умолчанию!)";
                    barStaticDataBase.ImageIndex = 5;
                }
                else
                {
                    barStaticDataBase.ImageIndex = 4;
                    barStaticDataBase.Caption = "Текущая база данных: " + SettingsManager.Settings.DataBaseFilePath;
                }
            }
            catch (Exception ex)
            {
                Application.OnThreadException(ex);
            }
        }

        #endregion
           

        /// <summary>
        /// The settings dialog is modal, so NeedRestart is read only after it closes. Choosing
        /// Cancel leaves the flag set and the program running.
        /// </summary>
        private void barButtonSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var window = new MainSettingForm())
            {
                window.ShowDialog();
            }
            if (NeedRestart == true)
            {
                DialogResult result =
                    XtraMessageBox.Show("Требуется перезагрузка программы", this.Text, MessageBoxButtons.OKCancel,MessageBoxIcon.Information);

                if (result == DialogResult.OK)
                {
                    Application.Restart();
                }
            }
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared by the toolbar button and the File menu's initialise item. The "update data" menu
        /// item is enabled only if the awaited synchronisation returns true.
        /// </summary>
        private async void barButtonAutograph_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            barButtonUpdateAutograph.Enabled = await autographCarListControl1.SyncWithAutograph();
        }

      

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            using (var window = new AboutDialog())
                window.ShowDialog();
        }
       
        /// <summary>
        /// Handles the File menu item that SyncWithAutograph enables or disables.
        /// </summary>
        private void barButtonUpdateAutograph_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _carLogControl1.UpdateAutographData();
        }

        /// <summary>
        /// The form is modeless, so each click opens another instance centred on this window. The
        /// mileage, multi-edit and condition-creation handlers below follow the same pattern.
        /// </summary>
        private void barButtonInspection_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var window = new MultiInspectionForm().CenterForm(this);

            window.Show();

        }

        private void barButtonMultyEditParameters_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            new MultiEditorParameterForm().CenterForm(this).Show();

        }

        private void barButtonMileage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            new MileageForm().CenterForm(this).Show();
        }

        private void barButtonCreateCondition_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            new MultiConditionCreateFrom().CenterForm(this).Show();
        }

        /// <summary>
        /// Used by both the toolbar print button and the File menu print item, and only the log
        /// control prints.
        /// </summary>
        private void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _carLogControl1.Print();
        }

        private void conditionDockPanel_Click(object sender, EventArgs e)
        {

        }
    }
}
