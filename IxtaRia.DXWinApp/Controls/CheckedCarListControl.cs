/*
 * Shows cars as rows with tick boxes in a tree list bound to a presentation model taken from IoC,
 * and lets the user switch between a tree view and a flat list view. Initialize must run after
 * construction: it resolves the model, wires its events and sets the key and parent fields. When
 * the model reports ItemsChange, the binding source is rebound to its Items. Ticking a row sends
 * the new state to the model, which ticks a whole group or a single car.
 */
using System;
using System.Windows.Forms;
using IxtaRia.DXWinApp.Infrastructure;
using IxtaRia.DXWinApp.PresentationModels;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using IxtaRia.DomainModel;
using System.Collections.Generic;
using System.ComponentModel;

namespace IxtaRia.DXWinApp.Controls
{
    internal class BarGroup
    {
        public DevExpress.XtraBars.BarItem BarItem { get; set; }
        public Car GroupCar { get; set; }
    }
    
    /// <summary>
    /// Holds the given car sequence by reference, with no copy, and hands it back as an object
    /// through DragData.
    /// </summary>
    internal class DragObject
    {
        private IEnumerable<AutographCar> _dragCarList;

        public DragObject(IEnumerable<AutographCar> dragCarList)
        {
            _dragCarList = dragCarList;
        }

        public object DragData
        {
            get {return _dragCarList;}
        }
    }

    public partial class CheckedCarListControl : DevExpress.XtraEditors.XtraUserControl, IInitialization
    {
        private CheckedCarPresentationModel _checkedCarPresentationModel;

        /// <summary>
        /// Until Initialize runs the model field is null, so the binding-source and tick-box
        /// handlers wired by the designer need Initialize to come first.
        /// </summary>
        public CheckedCarListControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The handlers and the key and parent fields are set before Init and ViewTree, so any
        /// ItemsChange those calls raise is bound into a tree of that shape.
        /// </summary>
        public void Initialize()
        {
            _checkedCarPresentationModel = IoC.Resolve<CheckedCarPresentationModel>();

            _checkedCarPresentationModel.PropertyChanged += _checkedCarPresentationModel_PropertyChanged;
            repositoryItemRadioGroup2.EditValueChanged += repositoryItemRadioGroup2_EditValueChanged;
            Disposed += CheckedCarListControl_Disposed;

            // The tree is built as CheckedCar passes on its car's CarId and ParentId.
            treeListCar.KeyFieldName = "CarId";
            treeListCar.ParentFieldName = "ParentId";
            // Rows whose ParentId equals Guid.Empty become top-level nodes.
            treeListCar.RootValue = Guid.Empty;
            _checkedCarPresentationModel.Init();
            _checkedCarPresentationModel.ViewTree();
        }

        /// <summary>
        /// Detaching keeps the model's event from holding this control after disposal.
        /// </summary>
        private void CheckedCarListControl_Disposed(object sender, EventArgs e)
        {
            _checkedCarPresentationModel.PropertyChanged -= _checkedCarPresentationModel_PropertyChanged;
        }
        
        /// <summary>
        /// The editor text is parsed as a Boolean. "True" shows the tree; "False", or text that
        /// fails to parse, leaves value false and shows the list.
        /// </summary>
        private void repositoryItemRadioGroup2_EditValueChanged(object sender, EventArgs e)
        {
            RadioGroup editor = (RadioGroup) sender;
            bool value;
// ReSharper disable SpecifyACultureInStringConversionExplicitly
            Boolean.TryParse(editor.Text, out value);
// ReSharper restore SpecifyACultureInStringConversionExplicitly
            if (value)
            {
                _checkedCarPresentationModel.ViewTree();
            }
            else
            {
                _checkedCarPresentationModel.ViewList();
            }
        }
        
        /// <summary>
        /// Other property names are ignored. The current-item handler is detached during the swap
        /// so that resetting DataSource does not push in-between rows into the model.
        /// </summary>
        private void _checkedCarPresentationModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == @"ItemsChange")
            {
                carBindingSource.CurrentItemChanged -= carBindingSource_CurrentItemChanged;
                carBindingSource.DataSource = _checkedCarPresentationModel.Items;
                carBindingSource.CurrentItemChanged += carBindingSource_CurrentItemChanged;
                // The shared model's selection is the new list's current row, not one left from
                // an earlier list (a tick on that row would change the wrong cars).
                _checkedCarPresentationModel.SelectedItem = carBindingSource.Current as CheckedCar;
            }
        }
        
        private void carBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            _checkedCarPresentationModel.SelectedItem = carBindingSource.Current as CheckedCar;
        }

        /// <summary>
        /// This acts only when the model has a selection. RefreshDataSource makes the tree reread
        /// every value the model changed, not just the edited cell.
        /// </summary>
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit checkEdit = sender as CheckEdit;
            if (_checkedCarPresentationModel.SelectedItem != null)
            {
                if(_checkedCarPresentationModel.CheckedCarIsGroup())
                {
                    _checkedCarPresentationModel.CheckAllGroup(_checkedCarPresentationModel.SelectedItem, checkEdit.Checked);
                }
                else
                {
                    _checkedCarPresentationModel.SwitchCheckedState(checkEdit.Checked);
                }
                treeListCar.RefreshDataSource();
            }
        }

        private void treeListCar_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            var dataRecord = (CheckedCar)treeListCar.GetDataRecordByNode(e.Node);
            if (dataRecord == null)
                return;

            // Image 1 is the folder icon and 0 is the car icon, as keyed in the image collection.
            e.NodeImageIndex = dataRecord.IsGroup ? 1 : 0;
        }

        private void treeListCar_GetNodeDisplayValue(object sender, GetNodeDisplayValueEventArgs e)
        {
            TreeListNode node = e.Node;
            // For a group row, every column but the name and tick columns shows blank. For
            // example, its device cell displays nothing.
            if(((bool)node.GetValue(treeListColumnIsGroup) ) && 
                e.Column != carColumn && e.Column != checkColumn)
            {
                e.Value = null;
            }
        }
        
        /// <summary>
        /// The designer never makes this column visible. Index 3 puts it after the tick (0), name
        /// (1) and device (2) columns.
        /// </summary>
        public void ShowLastData()
        {
            lastDataColumn.Visible = true;
            lastDataColumn.VisibleIndex = 3;
        }
    }
}
