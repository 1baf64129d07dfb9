/*
 * Shows a drop-down list of radio buttons for picking one string, with an optional suffix added to
 * each label. Each button keeps the raw item in Tag, and all matching goes through Tag, so the
 * suffix never affects lookups. InitializeControls builds the buttons and shrinks the control, and
 * WorkOnOpening restores the stored choice when the menu opens. Apply stores the checked button's
 * item, Cancel keeps the old one, and both raise Closing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A3700.Filters
{
    [ToolboxItem(false)]
    public partial class FilterCommonSingle : UserControl, Presentation.IMenuControl
    {
        /// <summary>
        /// Only read while InitializeControls builds the labels, so it must be set before that call
        /// to take effect.
        /// </summary>
        public string Suffix { get { return _suffix; } set { _suffix = value; } }
        public string SelectedItem { get { return _selectedItem; } set { _selectedItem = value; } }
        public ReadOnlyCollection<string> Items { get { return _items.AsReadOnly(); } }

        public event ToolStripDropDownClosingEventHandler Closing;

        private string _suffix = null, _selectedItem = null;
        private List<string> _items = new List<string>();

        public FilterCommonSingle()
        {
            InitializeComponent();
        }

        public void WorkOnOpening()
        {
            flpItems.Controls.OfType<RadioButton>().ToList()
                .ForEach(f => f.Checked = _selectedItem != null && _selectedItem == (f.Tag as string));
        }

        public void InitializeControls(int columnCount, IEnumerable<string> items, string itemChecked = null)
        {
            if (columnCount <= 0) columnCount = 1;
            int totalWidth = flpItems.Width - flpItems.Padding.Horizontal;
            var cbs = items.Select(item =>
            {
                string text = item ?? string.Empty;
                // For example, item "10" with suffix " min " gives the label "10 min", while a
                // blank suffix leaves the item as it is.
                if (!string.IsNullOrWhiteSpace(_suffix))
                    text = string.Format("{0} {1}", text, _suffix.Trim());

                // A null itemChecked leaves every button unchecked, and a null item gets an empty
                // label and a null Tag.
                return new RadioButton()
                {
                    AutoSize = false,
                    Checked = itemChecked != null && itemChecked == item,
                    Size = new Size(totalWidth / columnCount, 21),
                    Margin = new Padding(0),
                    Text = text,
                    Tag = item,
                };
            }).ToArray();

            flpItems.Controls.Clear();
            flpItems.Controls.AddRange(cbs);

            // adjust height of this control
            int disH = flpItems.Height - flpItems.Padding.Bottom - cbs.Max(f => f.Bottom + f.Margin.Bottom);
            // Shrinks the control by the blank space below the lowest button. Items must be
            // non-empty, since Max over no buttons throws.
            Height = Height - disH;
            // adjust width of this control
            int disW = flpItems.Width - flpItems.Padding.Right - cbs.Max(f => f.Right + f.Margin.Right);
            Width = Width - disW;

            _items = items.ToList();
            _selectedItem = itemChecked;
        }

        public void UpdateCheckedItem(string itemChecked = null)
        {
            // Only the buttons change here, not _selectedItem, so the next WorkOnOpening puts back
            // the last applied choice.
            flpItems.Controls.OfType<RadioButton>().ToList()
                .ForEach(f => f.Checked = itemChecked != null && itemChecked == (f.Tag as string));
        }

        public RadioButton GetControlFrom(string name)
        {
            return flpItems.Controls.OfType<RadioButton>()
                .Where(f => (f.Tag as string) == name).FirstOrDefault();
        }

        /// <summary>
        /// Repeats the size fit from InitializeControls over whatever controls the panel now holds,
        /// for use after its contents or their sizes change. An empty panel makes Max throw.
        /// </summary>
        public void AdjustControls()
        {
            // adjust height of this control
            int disH = flpItems.Height - flpItems.Padding.Bottom - flpItems.Controls.OfType<Control>().Max(f => f.Bottom + f.Margin.Bottom);
            Height = Height - disH;
            // adjust width of this control
            int disW = flpItems.Width - flpItems.Padding.Right - flpItems.Controls.OfType<Control>().Max(f => f.Right + f.Margin.Right);
            Width = Width - disW;
        }

        private void usConfirm_Click(object sender, EventArgs e)
        {
            // Radio buttons sharing the panel uncheck each other, so this takes the single checked
            // item, or null when none is checked.
            _selectedItem = flpItems.Controls.OfType<RadioButton>()
                .Where(f => f.Checked).Select(f => (f.Tag as string))
                .FirstOrDefault();

            if (Closing != null)
            {
                var args = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.CloseCalled);
                args.Cancel = false;
                Closing(this, args);
            }
        }

        private void usCancel_Click(object sender, EventArgs e)
        {
            if (Closing != null)
            {
                // ItemClicked marks the cancel path, and the stored choice is left as it was.
                var args = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                args.Cancel = false;
                Closing(this, args);
            }
        }
    }
}
