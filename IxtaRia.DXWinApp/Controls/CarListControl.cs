/*
 * Shows the car list as a tree of groups and vehicles bound to the car presentation model, and
 * turns mouse, menu, keyboard and drag actions into calls on that model. Initialize must run after
 * construction: it resolves the presentation models from IoC, subscribes to their events and loads
 * the list. Whenever the model reports ItemsChange, the list is first matched against the
 * Autograph list on a worker task and then rebound. Selection goes back to the model in two ways:
 * the binding source's current item becomes SelectedItem, and the tree's multi-selection becomes
 * SelectedCars. Dialogs, deletes, moves and copies all read these two values.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using IxtaRia.AGAccessLayer;
using IxtaRia.Businesslogic;
using IxtaRia.DomainModel;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using IxtaRia.DXWinApp.Dialogs;
using IxtaRia.DXWinApp.Infrastructure;
using IxtaRia.DXWinApp.PresentationModels;
using IxtaRia.DXWinApp.Properties;

namespace IxtaRia.DXWinApp.Controls
{
    public partial class CarListControl : XtraUserControl, IInitialization
    {
        #region private field

        /// <summary>
        /// Value of DragEventArgs.KeyState when only Shift is held. In KeyState, bit 1 is the left
        /// mouse button and bit 4 is Shift. During a drop the button is already released, so a
        /// Shift drop reports exactly 4. The test is for equality, so Ctrl+Shift (12) does not
        /// match.
        /// </summary>
        private const int ShiftKeyState = 4;
        /// <summary>
        /// Left button (1) plus Shift (4) gives 5, which is the value seen while a Shift-drag is in
        /// progress in DragOver.
        /// </summary>
        private const int LeftButtonShiftKeyState = 5;

        /// <summary>
        /// Hit areas that count as a click on a node in MouseUp. Empty space is handled separately,
        /// and any other area shows no menu.
        /// </summary>
        private readonly HitInfoType[] _hitValues =
        {
            HitInfoType.SelectImage, HitInfoType.NodeCheckBox,
            HitInfoType.StateImage, HitInfoType.RowIndent,
            HitInfoType.Button, HitInfoType.Cell,
        };

        private CarPresentationModel _carPresentationModel;
        private AutographCarPresentationModel _autographCarPresentationModel;
        private LogPresentationModel _logPresentationModel;
        private TechnicalConditionPresentationModel _technicalConditionPresentationModel;
        /// <summary>
        /// Shows the wait form while the car model runs a long operation. It is created with no
        /// parent form.
        /// </summary>
        private readonly SplashScreenManager _splashScreenManager;

        #endregion


        #region constructor

        public CarListControl()
        {
            InitializeComponent();

            // WaitForm1 is the form that the begin and end handlers show and close around the
            // model's long operations.
            _splashScreenManager = new SplashScreenManager(null, typeof(Dialogs.WaitForm1), true, true);

            // Records whose ParentId equals Guid.Empty become top-level nodes. Other code in this
            // control treats those nodes as the root, which cannot be deleted or multi-selected.
            treeListCar.RootValue = Guid.Empty;
        }

        public void Initialize()
        {
            // Every handler here dereferences these models, so no event may reach the control
            // before this method has run.
            _carPresentationModel = IoC.Resolve<CarPresentationModel>();
            _autographCarPresentationModel = IoC.Resolve<AutographCarPresentationModel>();
            _logPresentationModel = IoC.Resolve<LogPresentationModel>();
            _technicalConditionPresentationModel = IoC.Resolve<TechnicalConditionPresentationModel>();

            // These handlers are subscribed before the model's Initialize call, so any change that
            // call raises reaches this control and fills the binding source.
            _carPresentationModel.PropertyChanged += CarPresentationModel_PropertyChanged;
            _carPresentationModel.OnLongOperationBegin += CarPresentationModelOnLongOperationBegin;
            _carPresentationModel.OnLongOperationEnd += CarPresentationModelOnLongOperationEnd;
            _carPresentationModel.OnCarExist += _carPresentationModel_OnCarExist;
            _carPresentationModel.OnGroupExist += _carPresentationModel_OnGroupExist;
            _autographCarPresentationModel.PropertyChanged += _autographCarPresentationModel_PropertyChanged;
            _logPresentationModel.PropertyChanged += _logPresentationModel_PropertyChanged;
            _technicalConditionPresentationModel.OnSave += _technicalConditionPresentationModel_Refresh;
            _technicalConditionPresentationModel.OnDelete += _technicalConditionPresentationModel_Refresh;
            SettingsManager.Settings.PropertyChanged += CarParameterListPropertyChanged;

            // Nodes are keyed by CarId and hang under the node whose CarId is their ParentId.
            treeListCar.KeyFieldName = "CarId";
            treeListCar.ParentFieldName = "ParentId";
            _carPresentationModel.Initialize();
            // The first focused node (the root) is the selection until the user picks another.
            _carPresentationModel.SelectedItem = carBindingSource.Current as Car;
        }
        #endregion

        #region call back events

        /// <summary>
        /// Saving or deleting a technical condition reloads the whole car list.
        /// </summary>
        private void _technicalConditionPresentationModel_Refresh(object sender, EventArgs e)
        {
            _carPresentationModel.Initialize();
        }

        //начало выполнения длительной операции, показывает попап 
        private void CarPresentationModelOnLongOperationBegin(object sender, MessageEventArgs e)
        {
            _splashScreenManager.ShowWaitForm();
        }

        //окончание выполнения длительной операции, закрывает попап 
        private void CarPresentationModelOnLongOperationEnd(object sender, MessageEventArgs e)
        {
            _splashScreenManager.CloseWaitForm();
        }

        private void _carPresentationModel_OnGroupExist(object sender, MessageEventArgs e)
        {
            XtraMessageBox.Show("Группа " + e.Message + " уже существует", "Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Warning);

        }

        private void _carPresentationModel_OnCarExist(object sender, MessageEventArgs e)
        {
            XtraMessageBox.Show("ТС " + e.Message + " уже в списке", "Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void _logPresentationModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CurrentCar")
            {
                // Finds the car by the id stored on the log's current entry and focuses its node.
                // If no car matches, car is null and the next line fails.
                Car car = _carPresentationModel.GetCarById(_logPresentationModel.CurrentCar.Car);
                TreeListNode node = treeListCar.FindNodeByKeyID(car.CarId);
                treeListCar.FocusedNode = node;
            }
        }

        /// <summary>
        /// On a SyncStatus change, the list is matched against Autograph again and the tree
        /// repaints the IsAutographCar values. On ItemsChange, the new Autograph list is handed to
        /// the car model.
        /// </summary>
        private async void _autographCarPresentationModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SyncStatus")
            {
                await SyncWithAutographAsync();
                treeListCar.RefreshDataSource();
            }
            if (e.PropertyName == "ItemsChange")
            {
                _carPresentationModel.AutographCarList = _autographCarPresentationModel.Items;
            }
        }

        private async void CarPresentationModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ItemsChange")
            {
                // Matching only runs once the Autograph API is initialized. Otherwise
                // IsAutographCar keeps the values it already had.
                if (AutographApi.IsInitialize)
                {
                    await SyncWithAutographAsync();
                }

                // Setting DataSource moves the binding source's current item. Detaching the
                // handler keeps that move from overwriting the model's SelectedItem. ToList gives
                // the binding a snapshot of the items.
                carBindingSource.CurrentItemChanged -= carBindingSource_CurrentItemChanged;
                carBindingSource.DataSource = _carPresentationModel.Items.ToList();
                carBindingSource.CurrentItemChanged += carBindingSource_CurrentItemChanged;
            }
        }

        /// <summary>
        /// A change to the CarParameterList setting reloads the car list.
        /// </summary>
        private void CarParameterListPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
        {
            if (args.PropertyName == "CarParameterList")
            {
                _carPresentationModel.Initialize();
            }
        }

        //синхронизируем список с автографом
        private Task SyncWithAutographAsync()
        {
            // Runs on a thread-pool task and writes IsAutographCar and SyncStatus on the shared
            // objects. Callers rebind or refresh the tree only after awaiting it.
            return TaskEx.Run(() =>
            {
                var sw = new Stopwatch();
                sw.Start();
                var autographCarList = _autographCarPresentationModel.Items.ToList();
                var carList = _carPresentationModel.Items.ToList();

                autographCarList.ForEach(item =>
                {
                    // Every Autograph entry starts as unmatched, so an entry that no car matches
                    // ends with SyncStatus 0.
                    item.SyncStatus = 0;
                });
                carList.ForEach(n =>
                {
                    // Since && binds tighter than ||, there are two ways to match. A non-group car
                    // matches a non-group entry with the same CarDevice, and a group matches a
                    // group entry with the same Name. For example, car "A" on device 17 matches a
                    // non-group entry on device 17 whatever its name. Find takes only the first
                    // match, so of two entries on one device only the first gets SyncStatus 1.
                    AutographCar find = autographCarList.Find(t => t.CarDevice == n.CarDevice && !t.IsGroup && !n.IsGroup
                                                                   || t.Name == n.Name && t.IsGroup && n.IsGroup);
                    if (find != null)
                    {

                        n.IsAutographCar = 1;
                        find.SyncStatus = 1;
                    }
                    else
                    {
                        n.IsAutographCar = 0;
                    }
                });
                sw.Stop();
            });
        }

        #endregion

        #region events

        private void barButtonAddCondition_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Groups are filtered out, so the wizard only receives vehicles. The root is already
            // excluded from SelectedCars.
            _technicalConditionPresentationModel.AddForManyCar(_carPresentationModel.SelectedCars.Where(x => !x.IsGroup).ToList());
            AddTechnicalConditionWizard frm = new AddTechnicalConditionWizard(_technicalConditionPresentationModel);
            frm.ShowDialog();
        }

        private void carBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            // Keeps the model's single selection equal to the record under the binding source's
            // current position. The rename, delete and add dialogs act on that record.
            _carPresentationModel.SelectedItem = carBindingSource.Current as Car;
        }

        //добавить ТС
        private void popupAddCar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The F2, Ctrl+D and Delete shortcuts and the menu items run this handler, and the
            // guard makes them act only while the tree has focus. The other menu handlers below
            // use the same guard.
            if (!treeListCar.Focused)
            {
                return;
            }
            AddCarDialog dialog = new AddCarDialog(_carPresentationModel);
            dialog.ShowDialog();
        }

        //переименавоть
        private void barButtonRename_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!treeListCar.Focused)
            {
                return;
            }
            RenameCarDialog dialog = new RenameCarDialog(_carPresentationModel);
            dialog.ShowDialog();
        }

        //переименовать группу
        private void barButtonItemRenameGroup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!treeListCar.Focused)
            {
                return;
            }
            RenameCarGroupDialog dialog = new RenameCarGroupDialog(_carPresentationModel);
            dialog.ShowDialog();
        }

        //добавить группу
        private void popupAddGroup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!treeListCar.Focused)
            {
                return;
            }
            AddCarGroupDialog dialog = new AddCarGroupDialog(_carPresentationModel);
            dialog.ShowDialog();
        }

        //Удалить ТС
        private void popupDeleteCar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The root group can never be deleted. Groups use this same handler through the group
            // menu's delete item.
            if (!treeListCar.Focused || _carPresentationModel.SelectedItem.Id == _carPresentationModel.RootCar.Id
                )
            {
                return;
            }
            DialogResult dr = XtraMessageBox.Show("Вы действительно хотите удалить?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (dr == DialogResult.Yes)
            {
                _carPresentationModel.Delete();
                // After the delete, the selection is reread from whatever record the binding
                // source now points at.
                _carPresentationModel.SelectedItem = carBindingSource.Current as Car;
            }
        }

        //открыть все группы
        private void barButtonItemOpenAllGroups_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!treeListCar.Focused)
            {
                return;
            }
            treeListCar.ExpandAll();

        }

        //закрыть все группы
        private void barButtonItemCloseAllGroups_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!treeListCar.Focused)
            {
                return;
            }
            treeListCar.CollapseAll();
        }

        private void treeListCar_MouseUp(object sender, MouseEventArgs e)
        {
            // Only reacts when the tree is not busy with editing or dragging. Focus comes first
            // because every menu handler does nothing unless the tree is focused.
            if (e.Button == MouseButtons.Right && treeListCar.State == TreeListState.Regular)
            {
                treeListCar.Focus();
                var hitInfo = treeListCar.CalcHitInfo(new Point(e.X, e.Y));
                if (_hitValues.Any(h => h == hitInfo.HitInfoType))
                {
                    // With more than one car selected, the multi-select menu is shown whichever
                    // node was clicked.
                    if (_carPresentationModel.SelectedCars.Count() > 1)
                    {
                        popupMenuManySelect.ShowPopup(MousePosition);
                        return;
                    }

                    int focusedRowHandle = treeListCar.SetFocusedNode(hitInfo.Node);
                    var node = treeListCar.GetNodeByVisibleIndex(focusedRowHandle);
                    var car = treeListCar.GetDataRecordByNode(node) as Car;
                    // Picks the menu from the clicked record. A top-level group (the root) gets
                    // the add and rename menu, other groups get the group menu, and vehicles get
                    // the car menu.
                    if (car.IsGroup && car.ParentId == Guid.Empty)
                    {
                        popupMenuRoot.ShowPopup(MousePosition);
                        return;
                    }
                    if (car.IsGroup)
                    {
                        popupMenuGroupCar.ShowPopup(MousePosition);
                    }
                    else
                    {
                        popupMenuCar.ShowPopup(MousePosition);
                    }

                }
                else if (hitInfo.HitInfoType == HitInfoType.Empty)
                {
                    popupMenuDefault.ShowPopup(MousePosition);
                }
            }
        }

        //картинка узла
        private void treeListCar_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            Car car = (Car)treeListCar.GetDataRecordByNode(e.Node);
            if (car == null)
            {
                return;
            }

            // Index 1 in the state image collection is the folder picture and index 0 is the
            // vehicle picture.
            e.NodeImageIndex = car.IsGroup ? 1 : 0;
        }


        /// <summary>
        /// Effects other than Move, Copy and None leave the cursor unchanged.
        /// </summary>
        private void SetDragCursor(DragDropEffects e)
        {
            if (e == DragDropEffects.Move)
            {
                Cursor = new Cursor(Resources.move.Handle);
            }
            if (e == DragDropEffects.Copy)
            {
                Cursor = new Cursor(Resources.copy.Handle);
            }
            if (e == DragDropEffects.None)
            {
                Cursor = Cursors.No;
            }
        }

        private TreeListNode GetDragNode(IDataObject data)
        {
            return data.GetData(typeof(TreeListNode)) as TreeListNode;
        }

        private void SetDefaultCursor()
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Turning off the default cursors keeps the cursor chosen by SetDragCursor during the
        /// drag.
        /// </summary>
        private void treeListCar_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            e.UseDefaultCursors = false;
        }

        /// <summary>
        /// Returns null when the dragged data is not a DragObject. DragDrop uses that null to tell
        /// an outside drop of Autograph cars apart from a move inside the tree.
        /// </summary>
        private DragObject GetDragObject(IDataObject data)
        {
            return data.GetData(typeof(DragObject)) as DragObject;
        }

        private void treeListCar_DragDrop(object sender, DragEventArgs e)
        {
            TreeListHitInfo hitInfo = treeListCar.CalcHitInfo(treeListCar.PointToClient(new Point(e.X, e.Y)));

            var dragObject = GetDragObject(e.Data);
            if (dragObject != null)
            {
                TreeListNode targetNode = hitInfo.Node;
                // An outside drop is accepted on a node or on empty space. On empty space
                // targetCar becomes null and CopyToCarList gets that null target.
                if (hitInfo.HitInfoType == HitInfoType.Empty || targetNode != null)
                {
                    var list = dragObject.DragData as IEnumerable<AutographCar>;
                    var targetCar = treeListCar.GetDataRecordByNode(targetNode) as Car;

                    // targetCar may be null here when the drop landed on empty space.
                    _carPresentationModel.CopyToCarList(list, targetCar);
                }
            }
            else
            {
                var targetCar = treeListCar.GetDataRecordByNode(hitInfo.Node) as Car;
                // Shift at drop time asks Move to place the cars beside the target instead of
                // inside it. The selected cars are moved one at a time in selection order.
                bool beside = e.KeyState == ShiftKeyState;
                foreach (var selectedCar in _carPresentationModel.SelectedCars)
                {
                    _carPresentationModel.Move(selectedCar, targetCar, beside);
                }

                // The worker only pauses briefly. Its completion handler, which runs back on the
                // UI thread after this drop handler has returned, does the refresh.
                lazyUpdateTreeList.RunWorkerAsync();
            }

            SetDefaultCursor();
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.Threading.Thread.Sleep(10);
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Repaints the tree from the changed records once the drop is finished.
            treeListCar.RefreshDataSource();
            // The moved cars changed in place: the panels that follow the selection show them again.
            _carPresentationModel.SelectedItem = _carPresentationModel.SelectedItem;
        }

        private void treeListCar_DragLeave(object sender, EventArgs e)
        {
            SetDefaultCursor();
        }

        private void treeListCar_DragOver(object sender, DragEventArgs e)
        {
            TreeListHitInfo hitInfo = treeListCar.CalcHitInfo(treeListCar.PointToClient(new Point(e.X, e.Y)));

            if (hitInfo.Node != null)
            {
                Car target = treeListCar.GetDataRecordByNode(hitInfo.Node) as Car;
                var isGroup = target.IsGroup;
                // The drop is refused in two cases: the target is not a group, or the drag uses
                // left button plus Shift (beside placement) over a top-level group. For example, a
                // KeyState of 5 over the root gives None, while a KeyState of 1 over the root
                // gives Copy.
                var reaction = e.KeyState != LeftButtonShiftKeyState || target.ParentId != Guid.Empty;
                e.Effect = isGroup && reaction
                    ? DragDropEffects.Copy
                    : DragDropEffects.None;
            }
            // When no node is under the cursor, the effect passed in is left as it is and only the
            // cursor follows it.
            SetDragCursor(e.Effect);
        }

        private void treeListCar_DragEnter(object sender, DragEventArgs e)
        {
            // Every drag starts as Move. DragOver then narrows it to Copy or None depending on the
            // node under the cursor.
            e.Effect = DragDropEffects.Move;
            SetDragCursor(e.Effect);
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _carPresentationModel.Initialize();
        }

        private void treeListCar_SelectionChanged(object sender, EventArgs e)
        {
            // Records whose ParentId is Guid.Empty are dropped, so the root never appears in
            // SelectedCars. Selecting the root together with one vehicle therefore counts as a
            // single selection in MouseUp.
            _carPresentationModel.SelectedCars = treeListCar.Selection.Cast<TreeListNode>().Select(selectedNode =>
                new
                {
                    treeListNode = selectedNode,
                    selectedCar = treeListCar.GetDataRecordByNode(selectedNode) as Car
                }).Where(c => c.selectedCar.ParentId != Guid.Empty).Select(c => c.selectedCar).ToList();
        }

        private void treeListCar_GetNodeDisplayValue(object sender, GetNodeDisplayValueEventArgs e)
        {
            var isGroup = (bool?)e.Node.GetValue(carIsGroupColumn);
            // Group rows show only their name and the Autograph mark. Every other cell of a group
            // row displays blank.
            if (isGroup != null && isGroup.Value && e.Column != carColumn && e.Column != carIsAutographCar)
            {
                e.Value = null;
            }
        }
        #endregion
    }
}
