/*
 * Shows a drop-down filter of named checkboxes in a flow panel and sizes the popup to fit them.
 * InitializeControls builds the boxes and stores the item list and the starting selection. The
 * selection changes only when UpdateCheckedItem is called or Apply is clicked. Apply and Cancel
 * each raise Closing with a different close reason. Only Apply saves what is checked, and
 * WorkOnOpening resets the boxes to the saved selection, so unapplied changes are thrown away the
 * next time the popup opens. Boxes are matched to items by their Text.
 */
using LanvoNix.Presentation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Measured.Other
{
    [ToolboxItem(false)]
    public partial class PopupFilterEventType : UserControl, IMenuControl
    {
        private List<string> _selectedItems = new List<string>();
        private List<string> _items = new List<string>();

        public System.Collections.ObjectModel.ReadOnlyCollection<string> SelectedItems => _selectedItems.AsReadOnly();
        public System.Collections.ObjectModel.ReadOnlyCollection<string> Items => _items.AsReadOnly();


        public PopupFilterEventType()
        {
            InitializeComponent();
        }

        public void WorkOnOpening()
        {
            // The boxes are reset to the last applied selection each time the menu opens.
            flpItems.Controls
                .OfType<CheckBox>()
                .ToList()
                .ForEach(f => f.Checked = _selectedItems.Contains(f.Text));
        }

        public void InitializeControls(int columnCount, IEnumerable<string> items, IEnumerable<string> itemsChecked = null)
        {
            // A column count of zero or less is treated as 1. A null itemsChecked means every item
            // starts checked.
            if (columnCount <= 0) columnCount = 1;
            itemsChecked = itemsChecked ?? items;


            int sizeMaximum = flpItems.Width - flpItems.Padding.Horizontal;
            var checkboxes = items.Select(item =>
            {
                var builder = new CheckBox();
                builder.AutoSize = false;
                builder.Checked = itemsChecked.Contains(item);
                // Each box gets an equal share of the inner width. With a panel width of 298 and
                // padding of 6 on each side, two columns give 286 / 2 = 143 pixels per box.
                builder.Size = new System.Drawing.Size(sizeMaximum / columnCount, 21);
                builder.Margin = new Padding(0);
                builder.Text = item ?? string.Empty;

                return builder;
            }).ToArray();


            flpItems.Controls.Clear();
            flpItems.Controls.AddRange(checkboxes);

            // Max needs items to hold at least one entry, because Max throws on an empty sequence.
            // The unused space below the last box is removed from the control's height. A negative
            // delta grows the control instead.
            var heightDelta = (flpItems.Height - flpItems.Padding.Bottom) -
                (checkboxes.Max(f => f.Bottom + f.Margin.Bottom));
            this.Height -= heightDelta;


            // The same trim is done on the right, so the popup hugs the widest row of boxes.
            var widthDelta = (flpItems.Width - flpItems.Padding.Right) -
                (checkboxes.Max(f => f.Right + f.Margin.Right));
            this.Width -= widthDelta;


            _items = items.ToList();
            _selectedItems = itemsChecked.ToList();
        }

        public void UpdateCheckedItem(IEnumerable<string> itemsChecked = null)
        {
            // A null argument clears the selection and unchecks every box.
            _selectedItems = itemsChecked?.ToList() ?? new List<string>();

            flpItems.Controls
                .OfType<CheckBox>()
                .ToList()
                .ForEach(f => f.Checked = SelectedItems.Contains(f.Text));
        }

        public CheckBox GetControlFrom(string name)
        {
            // When several boxes share the same text, only the first one is returned. If none
            // matches, the result is null.
            return flpItems.Controls
                .OfType<CheckBox>()
                .Where(f => f.Text == name)
                .FirstOrDefault();
        }


        private void usConfirm_Click(object sender, EventArgs e)
        {
            // save filter
            //
            this._selectedItems = flpItems.Controls
                .OfType<CheckBox>()
                .Where(f => f.Checked)
                .Select(f => f.Text)
                .ToList();

            // tell menu to close
            //
            if (Closing != null)
            {
                var argsClosing = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.CloseCalled);
                argsClosing.Cancel = false;
                Closing(this, argsClosing);
            }
        }

        private void usCancel_Click(object sender, EventArgs e)
        {
            // tell menu to close
            //
            if (Closing != null)
            {
                // Cancel saves nothing. The listener can tell Cancel from Apply only by the close
                // reason: Apply sends CloseCalled and Cancel sends ItemClicked.
                var argsClosing = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                argsClosing.Cancel = false;
                Closing(this, argsClosing);
            }
        }

        public event System.Windows.Forms.ToolStripDropDownClosingEventHandler Closing;

        private void cbSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // This handler copies the master box's state to every item box. The master box starts
            // checked.
            flpItems.Controls
                .OfType<CheckBox>()
                .ToList()
                .ForEach(f => f.Checked = cbSelectAll.Checked);
        }
    }
}
