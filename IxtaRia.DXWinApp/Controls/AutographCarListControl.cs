/*
 * Shows autograph cars as a tree, grouped through CarId and ParentId under a Guid.Empty root, and
 * lets the user copy the selected rows into the car list by drag, toolbar button or context menu.
 * Initialize must be called after construction. It resolves both presentation models through IoC
 * and subscribes to their "ItemsChange" notifications, which rebind the tree and rebuild the "move
 * to group" submenu. The mouse-down and selection-changed handlers store the current selection in
 * _dragCarList, and every copy action reads that shared list. The refresh button runs
 * SyncWithAutograph, which initializes and then updates the autograph model before redrawing the
 * tree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using IxtaRia.DXWinApp.Infrastructure;
using IxtaRia.DXWinApp.PresentationModels;
using IxtaRia.DomainModel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace IxtaRia.DXWinApp.Controls
{
    public partial class AutographCarListControl : DevExpress.XtraEditors.XtraUserControl, IInitialization
    {
        private AutographCarPresentationModel _autographCarPresentationModel;
        private CarPresentationModel _carPresentationModel;
        private List<BarGroup> _barGroupItems;
        /// <summary>
        /// Deferred query over the tree's selection, mapping each node to its AutographCar record;
        /// it is evaluated only when a handler enumerates it. It stays null until a row press or
        /// selection change sets it.
        /// </summary>
        IEnumerable<AutographCar> _dragCarList;
        /// <summary>
        /// Set on mouse-down when the hit type is in _hitValues; MouseMove starts a drag only while
        /// it is true.
        /// </summary>
        bool _rowPressed;
        /// <summary>
        /// Hit types that count as a press on a row; both MouseDown and MouseUp test against this
        /// list.
        /// </summary>
        readonly HitInfoType[] _hitValues = 
        {
            HitInfoType.Cell,
            HitInfoType.Row,
            HitInfoType.StateImage, 
            HitInfoType.SelectImage,
            HitInfoType.Button, 
            HitInfoType.RowIndent,  
        };
       
        public AutographCarListControl()
        {
            InitializeComponent();
            // Records whose ParentId equals Guid.Empty become top-level nodes.
            treeListAutographCar.RootValue = Guid.Empty;
        }

        /// <summary>
        /// Resolves the models before subscribing, so the handlers always find both fields set.
        /// </summary>
        public void Initialize()
        {
            _autographCarPresentationModel = IoC.Resolve<AutographCarPresentationModel>();
            _carPresentationModel = IoC.Resolve<CarPresentationModel>();

            _carPresentationModel.PropertyChanged += _carPresentationModel_PropertyChanged;
            _autographCarPresentationModel.PropertyChanged += _autographCarPresentationModel_PropertyChanged;
        }

        void _carPresentationModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ItemsChange")
            {
                carBindingSource.DataSource = _autographCarPresentationModel.Items;
                barButtonMoveTo.Reset();
                // The previous group items leave the bar manager with their handlers.
                if (_barGroupItems != null)
                    _barGroupItems.ForEach(x => { barManagerAllCar.Items.Remove(x.BarItem); x.BarItem.Dispose(); });
                // One bar button per group car, captioned with the group name and paired with that
                // car so OnBarGroupItemClick can map a click back to its target group.
                _barGroupItems =
                    _carPresentationModel.Items.Where(c => c.IsGroup).
                    Select(p => new BarGroup{BarItem = new BarButtonItem(barManagerAllCar, p.Name), GroupCar = p}).ToList();
                _barGroupItems.ForEach(x => x.BarItem.ItemClick += OnBarGroupItemClick);
                barButtonMoveTo.AddItems(_barGroupItems.Select(x => x.BarItem).ToArray());
            }
        }

        void _autographCarPresentationModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ItemsChange")
            {
                // Key and parent fields are set before the data source, so the tree builds its
                // hierarchy from CarId/ParentId when it is rebound.
                treeListAutographCar.KeyFieldName = "CarId";
                treeListAutographCar.ParentFieldName = "ParentId";
                carBindingSource.DataSource = _autographCarPresentationModel.Items;
                treeListAutographCar.CollapseAll();
            }
        }

        private async void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            await SyncWithAutograph();
        }

        /// <summary>
        /// Returns false and shows an error box only when InitializeAsync throws; an exception from
        /// UpdateAsync propagates to the caller.
        /// </summary>
        public async Task<bool> SyncWithAutograph()
        {
            try
            {
                await _autographCarPresentationModel.InitializeAsync();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Автограф не зарегистрирован", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            await _autographCarPresentationModel.UpdateAsync();
            treeListAutographCar.RefreshDataSource();
            return true;
        }

        private void treeListAutographCar_MouseDown(object sender, MouseEventArgs e)
        {
            TreeListHitInfo hitInfo = treeListAutographCar.CalcHitInfo(new Point(e.X, e.Y));
            // Only a press on a row can start a drag.
            _rowPressed = _hitValues.Any(h => h == hitInfo.HitInfoType);
            if (_rowPressed)
            {
                _dragCarList = treeListAutographCar.Selection.Cast<TreeListNode>().Select((selectedCar) => treeListAutographCar.GetDataRecordByNode(selectedCar) as AutographCar );
            }
        }

        private void treeListAutographCar_MouseMove(object sender, MouseEventArgs e)
        {
            if (_dragCarList == null || !_rowPressed || e.Button != MouseButtons.Left) return;
            // A mouse move with the left button held, pressed on a row, starts a copy-only drag of
            // the current selection.
            treeListAutographCar.DoDragDrop(new DragObject(_dragCarList),DragDropEffects.Copy);
        }

        private void treeListAutographCar_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            // Turns off the standard drag cursors for drags started from this tree.
            e.UseDefaultCursors = false;
        }

        private void treeListAutographCar_GetStateImage(object sender, GetStateImageEventArgs e)
        {

            var car = (AutographCar)treeListAutographCar.GetDataRecordByNode(e.Node);
            if (car == null) return;
            // Indexes into imageCollection1: 1 is shown for groups and 0 for cars.
            e.NodeImageIndex = car.IsGroup ? 1 : 0;
        }

        void carBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            _autographCarPresentationModel.SelectedItem = carBindingSource.Current as AutographCar;
        }

        private void barButtonMove_ItemClick(object sender, ItemClickEventArgs e)
        {
            _carPresentationModel.CopyToCarList(_dragCarList, _carPresentationModel.RootCar);
        }

        private void treeListAutographCar_MouseUp(object sender, MouseEventArgs e)
        {
            // Reacts only to a right-button release while the tree is in its regular state, not
            // during a drag or edit.
            if (e.Button != MouseButtons.Right || treeListAutographCar.State != TreeListState.Regular) return;
            treeListAutographCar.Focus();
            TreeListHitInfo hitInfo = treeListAutographCar.CalcHitInfo(new Point(e.X, e.Y));
            if (_hitValues.Any(h => h == hitInfo.HitInfoType))
            {
                barButtonMoveOnlyName.Visibility = BarItemVisibility.Never;
                // With one or no row selected, focus moves to the clicked node, and "move empty
                // group" is shown only if that node is a group. With several rows selected it
                // stays hidden.
                if(_dragCarList.Count() <= 1)
                {
                    // The returned value is used as a visible index to look the focused node up
                    // again.
                    int rowHandle = treeListAutographCar.SetFocusedNode(hitInfo.Node);

                    TreeListNode node = treeListAutographCar.GetNodeByVisibleIndex(rowHandle);
                    var car = treeListAutographCar.GetDataRecordByNode(node) as AutographCar;
                    if (car != null && car.IsGroup)
                    {
                        barButtonMoveOnlyName.Visibility = BarItemVisibility.Always;
                    }
                }
                popupMenuMain.ShowPopup(MousePosition);

            }
        }

        private void treeListAutographCar_SelectionChanged(object sender, EventArgs e)
        {
            _dragCarList = treeListAutographCar.Selection.Cast<TreeListNode>().Select((selectedCar) => treeListAutographCar.GetDataRecordByNode(selectedCar) as AutographCar);
        }

        void OnBarGroupItemClick(object sender, ItemClickEventArgs e)
        {
            // Finds the group paired with the clicked submenu item and copies the current
            // selection under that group car.
            var item = _barGroupItems.FirstOrDefault(x => x.BarItem == e.Item);
            if (item != null)
            {
                _carPresentationModel.CopyToCarList(_dragCarList, item.GroupCar); 
            }
        }

        private void barButtonItemMoveOnlyName_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only the first selected record is considered, and it is added only if it is a group.
            var carGroup = _dragCarList.FirstOrDefault();
            if (carGroup != null && carGroup.IsGroup)
            {
                _carPresentationModel.AddAutographCarGroup(carGroup, _carPresentationModel.RootCar);
            }
        }

        private void treeListAutographCar_GetNodeDisplayValue(object sender, GetNodeDisplayValueEventArgs e)
        {
            // On group rows every column except the name and "in list" columns is blanked, so, for
            // example, the device column shows nothing for a group.
            if((bool)e.Node.GetValue(carIsGroupColumn))
            {
                if(e.Column != carColumn && e.Column != carIsAutographCar) 
                {
                    e.Value = null;
                }
            }
        }
    }
}
