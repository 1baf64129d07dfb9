/*
 * Shows a drop-down list of check boxes for picking several strings and remembers the last applied
 * choice. InitializeControls fills the panel and shrinks the control to fit. WorkOnOpening then
 * resets the boxes from the stored selection each time the menu opens, so clicks that were never
 * applied are dropped. Apply stores the checked texts and Cancel leaves them as they were, and
 * both raise Closing so the host can close the menu.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A3700.Filters
{
    [ToolboxItem(false)]
    public partial class FilterCommon : UserControl, LanvoNix.Presentation.IMenuControl
    {
        /// <summary>
        /// _selectedItems is the last applied selection, matched to the boxes by their Text.
        /// </summary>
        private List<string> _selectedItems = new List<string>(), _items = new List<string>();

        public ReadOnlyCollection<string> SelectedItems { get { return _selectedItems.AsReadOnly(); } }
        public ReadOnlyCollection<string> Items { get { return _items.AsReadOnly(); } }

        public event ToolStripDropDownClosingEventHandler Closing;

        public FilterCommon()
        {
            InitializeComponent();
        }

        public void WorkOnOpening()
        {
            flpItems.Controls.OfType<CheckBox>().ToList().ForEach(f => f.Checked = _selectedItems.Contains(f.Text));
        }

        public void InitializeControls(int columnCount, IEnumerable<string> items, IEnumerable<string> itemsChecked = null)
        {
            if (columnCount <= 0) columnCount = 1;
            // A null itemsChecked means every item starts checked.
            if (itemsChecked == null) itemsChecked = items;
            // With the designer's 298-pixel panel and 6+6 padding this is 286, so two columns make
            // boxes 143 wide.
            int totalWidth = flpItems.Width - flpItems.Padding.Horizontal;
            var cbs = items.Select(item => new CheckBox()
            {
                AutoSize = false,
                Checked = itemsChecked.Contains(item),
                Size = new System.Drawing.Size(totalWidth / columnCount, 21),
                Margin = new Padding(0),
                Text = item ?? string.Empty,
            }).ToArray();

            flpItems.Controls.Clear();
            flpItems.Controls.AddRange(cbs);

            // adjust height of this control
            int disH = flpItems.Height - flpItems.Padding.Bottom - cbs.Max(f => f.Bottom + f.Margin.Bottom);
            // disH is the empty strip below the lowest box. For example, five items in two columns
            // end at 3+63=66, so 191-3-66=122 and the control drops from 226 to 104 high. Items
            // must be non-empty, since Max over no boxes throws.
            Height = Height - disH;
            // adjust width of this control
            int disW = flpItems.Width - flpItems.Padding.Right - cbs.Max(f => f.Right + f.Margin.Right);
            Width = Width - disW;

            _items = items.ToList();
            _selectedItems = itemsChecked.ToList();
        }

        public void UpdateCheckedItem(IEnumerable<string> itemsChecked = null)
        {
            // A null list clears every box, and storing the list here makes the next WorkOnOpening
            // keep it.
            _selectedItems = (itemsChecked ?? new string[] { }).ToList();
            flpItems.Controls.OfType<CheckBox>().ToList().ForEach(f => f.Checked = SelectedItems.Contains(f.Text));
        }

        public CheckBox GetControlFrom(string name)
        {
            // Returns the first box whose Text equals name, or null when none does.
            return flpItems.Controls.OfType<CheckBox>()
                .Where(f => f.Text == name).FirstOrDefault();
        }

        private void usConfirm_Click(object sender, EventArgs e)
        {
            _selectedItems = flpItems.Controls.OfType<CheckBox>()
                .Where(f => f.Checked).Select(f => f.Text)
                .ToList();

            if (Closing != null)
            {
                // Apply reports CloseCalled and Cancel reports ItemClicked, so the handler can
                // tell the two apart through CloseReason.
                var args = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.CloseCalled);
                args.Cancel = false;
                Closing(this, args);
            }
        }

        private void usCancel_Click(object sender, EventArgs e)
        {
            if (Closing != null)
            {
                var args = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                args.Cancel = false;
                Closing(this, args);
            }
        }

        private void cbSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            flpItems.Controls.OfType<CheckBox>().ToList().ForEach(f => f.Checked = cbSelectAll.Checked);
        }
    }
}
