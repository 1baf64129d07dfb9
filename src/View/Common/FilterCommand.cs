/*
 * A drop-down filter panel that shows one checkbox per item string in equal-width columns, under a
 * header row with a select-all box and confirm and cancel buttons. InitializeControls builds the
 * boxes, resizes the control to fit them, and stores the item list and the checked set.
 * WorkOnOpening copies the stored set onto the boxes, and WorkOnClosing reads the boxes back only
 * when CanApply accepts the close reason. The select-all box and the item boxes keep each other in
 * step by turning Enabled off around changes made in code, so the other handler skips them.
 * OnFilterChanged reports IsFiltered, and Closing asks the host to close.
 */
using LanvoNix.Presentation;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.Common
{
    /// <summary>
    /// Provide the common filter form
    /// </summary>
    [ToolboxItem(false)]
    public class FilterCommand : UserControl, IMenuControlAdvanced
    {
        /// <summary>
        /// Always true, so a CloseCalled reason always passes CanApply.
        /// </summary>
        private const bool _filterOnCloseCalled = true;

        private FlowLayoutPanel flpItems;
        private UserDropCheckbox cbSelectAll;
        private UserDropButton ubConfirm;
        private UserDropButton ubCancel;
        private Panel panel1;

        private IContainer components = null;

        /// <summary>
        /// Provide a value to indicate whether allow to close the menu when clicked on the checkbox item
        /// </summary>
        public bool CloseOnClick { get; set; } = false;

        /// <summary>
        /// Provide a value to indicate whether allow to send filter event if form is closed via click on Application. Default is false.
        /// </summary>
        public bool FilterOnAppClicked { get; set; } = false;

        /// <summary>
        /// represent the checked items
        /// </summary>
        public ReadOnlyCollection<string> SelectedItems => new ReadOnlyCollection<string>(_selectedItems);

        /// <summary>
        /// Represent the original items
        /// </summary>
        public ReadOnlyCollection<string> Items => new ReadOnlyCollection<string>(_items);

        /// <summary>
        /// Represent whether the value filtered after changes
        /// </summary>
        public bool IsFiltered
        {
            get
            {
                // Compares counts only: 5 items with 5 selected gives false, but a selection
                // passed to UpdateCheckedItem with duplicates or unknown names can match or differ
                // in count whatever the boxes show.
                return !(Items.Count == SelectedItems.Count);
            }
        }
        public event ToolStripDropDownClosingEventHandler Closing;

        public event EventHandler<FilterEventArgs> OnFilterChanged;

        /// <summary>
        /// Represent the checked items
        /// </summary>
        private List<string> _selectedItems = new List<string>();

        /// <summary>
        /// Represent the original items
        /// </summary>
        private List<string> _items = new List<string>();

        public FilterCommand()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts the stored selection back on the boxes, dropping clicks from an earlier opening
        /// that CanApply rejected on close.
        /// </summary>
        public void WorkOnOpening()
        {
            flpItems.Controls.OfType<UserDropCheckbox>().ToList()
                .ForEach(f => f.Checked = _selectedItems.Contains(f.Tag as string));
        }

        public void WorkOnClosing(ToolStripDropDownCloseReason closeReason)
        {
            if (!CanApply(closeReason)) return;
            // Tag holds the original string, which can be null, so a null entry survives here
            // although its box shows empty text.
            _selectedItems = flpItems.Controls.OfType<UserDropCheckbox>().Where(f => f.Checked).Select(f => f.Tag as string).ToList();
            OnFilterChanged?.Invoke(this, new FilterEventArgs(IsFiltered));
        }

        public void InitializeControls(int columnCount, List<string> items, List<string> itemsChecked = null)
        {
            // Zero or negative column counts fall back to one column.
            if (!(columnCount > 0)) columnCount = 1;
            items = items ?? new List<string>();
            // With no checked list given, every item starts checked.
            itemsChecked = itemsChecked ?? items.ToList();
            // With the designer's 300 px panel and no horizontal padding, three columns give each
            // box 100 px.
            var totalWidth = flpItems.Width - flpItems.Padding.Horizontal;
            var itemControls = items.Select(item => new UserDropCheckbox
            {
                Alignment = StringAlignment.Near,
                BackColor = Color.FromArgb(88, 115, 144),
                BackColorHover = Color.FromArgb(55, 82, 110),
                Checked = itemsChecked.Contains(item),
                ForeColor = Color.White,
                Margin = new Padding(0),
                Padding = new Padding(6, 0, 6, 0),
                Size = new Size(totalWidth / columnCount, 20),
                Text = item ?? string.Empty,
                Tag = item,
            }).ToArray();
            foreach (var cb in itemControls)
                cb.CheckedChanged += CbCommon_CheckedChanged;
            flpItems.Controls.Clear();
            flpItems.Controls.AddRange(itemControls.ToArray());
            // Disabling the select-all box makes its handler return early, so setting its state
            // here does not rewrite the item boxes.
            cbSelectAll.Enabled = false;
            cbSelectAll.Checked = itemControls.All(f => f.Checked);
            cbSelectAll.Enabled = true;
            if (itemControls.Length > 0)
            {
                // The difference is positive when the panel is taller than its last row needs, so
                // the control shrinks; a negative value makes it grow.
                var heightDifferences = flpItems.Height - flpItems.Padding.Bottom - itemControls.Max(f => f.Bottom + f.Margin.Bottom);
                Height -= heightDifferences;
                var widthDifferences = flpItems.Width - flpItems.Padding.Right - itemControls.Max(f => f.Right + f.Margin.Right);
                Width -= widthDifferences;
            }
            _items = items.ToList();
            _selectedItems = itemsChecked.ToList();
            // Raised on every call, including the first, so listeners learn the starting state.
            OnFilterChanged?.Invoke(this, new FilterEventArgs(IsFiltered));
        }

        public void UpdateCheckedItem(IEnumerable<string> itemsChecked = null)
        {
            // A null argument clears the selection, and the event fires before the boxes change,
            // so handlers reading box states still see the old ones.
            _selectedItems = itemsChecked?.ToList() ?? new List<string>();
            OnFilterChanged?.Invoke(this, new FilterEventArgs(IsFiltered));
            flpItems.Controls.OfType<UserDropCheckbox>().ToList()
                .ForEach(f => f.Checked = SelectedItems.Contains(f.Tag as string));
        }

        /// <summary>
        /// Matches on Tag, returns null when nothing matches and the first box when names repeat.
        /// </summary>
        public UserDropCheckbox GetControlFrom(string name)
        {
            return flpItems.Controls.OfType<UserDropCheckbox>().FirstOrDefault(f => (f.Tag as string) == name);
        }

        public void ShowDefaultButton(bool visible)
        {
            if (cbSelectAll != null && !cbSelectAll.IsDisposed)
                cbSelectAll.Visible = visible;
        }

        /// <summary>
        /// Valid whether able to apply the change
        /// </summary>
        /// <param name="closeReason">Represent the state of the closing</param>
        /// <returns></returns>
        public bool CanApply(ToolStripDropDownCloseReason closeReason)
        {
            // Other reasons, such as ItemClicked from the cancel button or keyboard closes, are
            // rejected, so the edits are undone at the next WorkOnOpening.
            switch (closeReason)
            {
                case ToolStripDropDownCloseReason.AppClicked:
                    if (!FilterOnAppClicked) break;
                    return true;
                case ToolStripDropDownCloseReason.CloseCalled:
                    return _filterOnCloseCalled;
            }
            return false;
        }

        private void CbCommon_CheckedChanged(object sender, EventArgs e)
        {
            var cb = sender as UserDropCheckbox;
            if (cb == null) return;
            // This runs for every change, including those made by select-all, and ItemClicked is a
            // reason CanApply rejects.
            if (CloseOnClick) Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked));

            // A disabled box is being set by the select-all loop; recomputing here would push a
            // change back into the select-all box mid-loop.
            if (!cb.Enabled) return;
            var allChecked = flpItems.Controls.OfType<UserDropCheckbox>().All(f => f.Checked);
            //No main changes recieved
            if (allChecked == cbSelectAll.Checked) return;
            // Disabled around the change so CbSelectAll_CheckedChanged does not flip every item
            // box.
            cbSelectAll.Enabled = false;
            cbSelectAll.Checked = allChecked;
            cbSelectAll.Enabled = true;
        }

        private void CbSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            var cb = sender as UserDropCheckbox;
            if (cb == null || !cb.Enabled) return;
            var isChck = cbSelectAll.Checked;
            // Only boxes whose state differs are touched: checking select-all with 3 of 5 checked
            // changes just the other 2.
            var flpItemsAll = flpItems.Controls.OfType<UserDropCheckbox>().Where(f => f.Checked != isChck).ToList();

            // Disabling first makes CbCommon_CheckedChanged skip its select-all resync for each
            // box.
            foreach (var item in flpItemsAll) item.Enabled = false;

            foreach (var item in flpItemsAll) item.Checked = cbSelectAll.Checked;

            foreach (var item in flpItemsAll) item.Enabled = true;
        }

        private void UbConfirm_Click(object sender, EventArgs e)
        {
            _selectedItems = flpItems.Controls.OfType<CheckBox>().Where(f => f.Checked).Select(f => f.Text).ToList();
            // CloseCalled is the reason CanApply always accepts.
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.CloseCalled) { Cancel = false });
        }

        private void UbCancel_Click(object sender, EventArgs e)
        {
            // ItemClicked is rejected by CanApply, so this discards the edits.
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The header panel is docked to the top at 24 px high, and flpItems fills the remaining
        /// 202 px below it.
        /// </summary>
        private void InitializeComponent()
        {
            flpItems = new FlowLayoutPanel();
            panel1 = new Panel();
            cbSelectAll = new UserDropCheckbox();
            ubConfirm = new UserDropButton();
            ubCancel = new UserDropButton();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // flpItems
            // 
            flpItems.BackColor = Color.FromArgb(88, 115, 144);
            flpItems.Dock = DockStyle.Fill;
            flpItems.Location = new Point(0, 24);
            flpItems.Name = "flpItems";
            flpItems.Padding = new Padding(0, 0, 0, 6);
            flpItems.Size = new Size(300, 202);
            flpItems.TabIndex = 3;
            // 
            // panel1
            // 
            panel1.Controls.Add(cbSelectAll);
            panel1.Controls.Add(ubConfirm);
            panel1.Controls.Add(ubCancel);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(0, 4, 0, 0);
            panel1.Size = new Size(300, 24);
            panel1.TabIndex = 21;
            // 
            // cbSelectAll
            // 
            cbSelectAll.Alignment = StringAlignment.Near;
            cbSelectAll.BackColorHover = Color.FromArgb(55, 82, 110);
            cbSelectAll.Checked = true;
            cbSelectAll.Dock = DockStyle.Fill;
            cbSelectAll.Font = new Font("Segoe UI", 9F, FontStyle.Underline);
            cbSelectAll.ForeColor = Color.White;
            cbSelectAll.Location = new Point(0, 4);
            cbSelectAll.Name = "cbSelectAll";
            cbSelectAll.Padding = new Padding(6, 0, 0, 0);
            cbSelectAll.Size = new Size(252, 20);
            cbSelectAll.TabIndex = 18;
            cbSelectAll.Text = "Select All";
            cbSelectAll.CheckedChanged += CbSelectAll_CheckedChanged;
            // 
            // ubConfirm
            // 
            ubConfirm.BackColorHover = Color.FromArgb(55, 82, 110);
            ubConfirm.Dock = DockStyle.Right;
            ubConfirm.Font = new Font("Segoe MDL2 Assets", 9F);
            ubConfirm.ForeColor = Color.White;
            ubConfirm.Location = new Point(252, 4);
            ubConfirm.Name = "ubConfirm";
            ubConfirm.Offset = new Point(1, 1);
            ubConfirm.Size = new Size(24, 20);
            ubConfirm.TabIndex = 20;
            ubConfirm.Text = "\uF78C";
            ubConfirm.Click += UbConfirm_Click;
            // 
            // ubCancel
            // 
            ubCancel.BackColorHover = Color.FromArgb(55, 82, 110);
            ubCancel.Dock = DockStyle.Right;
            ubCancel.Font = new Font("Segoe MDL2 Assets", 9F);
            ubCancel.ForeColor = Color.White;
            ubCancel.Location = new Point(276, 4);
            ubCancel.Name = "ubCancel";
            ubCancel.Offset = new Point(1, 1);
            ubCancel.Size = new Size(24, 20);
            ubCancel.TabIndex = 20;
            ubCancel.Text = "\uF78A";
            ubCancel.Click += UbCancel_Click;
            // 
            // FilterCommand
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(88, 115, 144);
            Controls.Add(flpItems);
            Controls.Add(panel1);
            Font = new Font("Segoe UI", 9F);
            MinimumSize = new Size(130, 0);
            Name = "FilterCommand";
            Size = new Size(300, 226);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
