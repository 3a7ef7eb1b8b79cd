using System;
using System.Windows.Forms;
using System.ComponentModel.Design;

namespace FarsiLibrary.Win
{
    /// <summary>
    /// Provides data for the cancel value of the TabItemClosignEvent event
    /// </summary>
    public class TabStripItemClosingEventArgs : EventArgs
    {
        #region Members

        private bool _cancel;
        private FATabStripItem _item;

        #endregion

        #region Ctor
        /// <summary>
        /// Initializes a new instance of the <see cref="TabStripItemClosingEventArgs"/> class.
        /// </summary>
        /// <param name="item">The item.</param>
        public TabStripItemClosingEventArgs(FATabStripItem item)
        {
            this._cancel = false;
            this._item = item;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the item.
        /// </summary>
        public FATabStripItem Item
        {
            get
            {
                return this._item;

            }
            set
            {
                this._item = value;
            }
        }

        /// <summary>
        /// True to cancel TabStripItem Closing; otherwise, false.
        /// </summary>
        public bool Cancel
        {
            get
            {
                return this._cancel;
            }
            set
            {
                this._cancel = value;
            }
        }

        #endregion
    }

    public class TabStripItemChangedEventArgs : EventArgs
    {
        private FATabStripItem itm;
        private FATabStripItemChangeTypes changeType;

        /// <summary>
        /// Initializes a new instance of the <see cref="TabStripItemChangedEventArgs"/> class.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="type">The type.</param>
        public TabStripItemChangedEventArgs(FATabStripItem item, FATabStripItemChangeTypes type)
        {
            this.changeType = type;
            this.itm = item;
        }

        /// <summary>
        /// Gets the type of the change.
        /// </summary>
        public FATabStripItemChangeTypes ChangeType
        {
            get
            {
                return this.changeType;
            }
        }

        /// <summary>
        /// Gets the item.
        /// </summary>
        public FATabStripItem Item
        {
            get
            {
                return this.itm;
            }
        }
    }

}
