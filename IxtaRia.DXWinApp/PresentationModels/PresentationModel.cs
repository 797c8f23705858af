/*
 * Base for page models that hold a list of items and a selected item. Each setter raises
 * PropertyChanged, so bound views learn of changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace IxtaRia.DXWinApp.PresentationModels
{
    /// <summary>
    /// PM基类，页面对象继承该类，可以获得OM同步机能。
    /// </summary>
    public abstract class PresentationModel<T> : INotifyPropertyChanged 
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void NotifyPropertyChanged(string propertyName)
        {
            // Does nothing when no handler is subscribed.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        protected int itemCount;
        public int ItemCount
        {
            get 
            {
                // Counts Items again on every read, so the value always tracks the current list.
                return this.Items.Count();
            }
            set 
            {
                this.itemCount = value;
                this.NotifyPropertyChanged("ItemCount");
            }
        }

        protected IEnumerable<T> items;
        public virtual IEnumerable<T> Items
        {
            // Listeners must watch the name "ItemsChange", not "Items".
            set { this.items = value; this.NotifyPropertyChanged("ItemsChange"); }
            get { return items; }
        }

        private T _selectedItem;
        public virtual T SelectedItem
        {
            // Raises the notice on every assignment, even when the value is unchanged.
            set { _selectedItem = value; this.NotifyPropertyChanged("SelectedItem"); }
            get { return _selectedItem; }
        }
    }
}
