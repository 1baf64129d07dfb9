/*
 * Provides a drop-down filter panel with a "Select All" checkbox above a flow panel holding one
 * checkbox per item string, each checkbox tagged with its string. The host fills it with
 * InitializeControls, calls WorkOnOpening before showing it so the boxes mirror the committed
 * selection, and calls WorkOnClosing afterwards to commit the checked tags. OnFilterChanged fires
 * only when the committed list changes. While the panel is open, item boxes and Select All keep
 * each other in step by briefly disabling the boxes they set, and both handlers ignore changes
 * from disabled boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Presentation;
using System.Collections.ObjectModel;

namespace LanvoNix.View.Common
{
    [ToolboxItem(false)]
    public class FilterCommon : UserControl, IMenuControlAdvanced
    {
        #region Private Fields

        private FlowLayoutPanel flpItems;
        private UserDropCheckbox cbSelectAll;
        private Label label1;
        private IContainer components = null;

        /// <summary>
        /// Committed selection: checkbox clicks leave it alone until WorkOnClosing, so it changes
        /// only there, in InitializeControls and in UpdateCheckedItem.
        /// </summary>
        private List<string> _selectedItems = new List<string>();
        private List<string> _items = new List<string>();

        #endregion

        #region Public Properties

        public ReadOnlyCollection<string> SelectedItems { get { return new ReadOnlyCollection<string>(_selectedItems); } }
        public ReadOnlyCollection<string> Items { get { return new ReadOnlyCollection<string>(_items); } }

        /// <summary>
        /// Compares counts only: with 5 items, 2 selected gives true, while 0 or 5 selected gives
        /// false.
        /// </summary>
        public bool IsFiltered { get { return Items.Count != SelectedItems.Count && SelectedItems.Count > 0; } }

        public bool CloseOnClick { get; set; }

        #endregion

        #region Events

        public event EventHandler<FilterEventArgs> OnFilterChanged;

        #endregion

        #region IMenuControl Interface Implementation

        public event ToolStripDropDownClosingEventHandler Closing;

        #endregion

        public FilterCommon()
        {
            InitializeComponent();

            CloseOnClick = false;
        }


        #region IMenuControl Interface Implementation

        public void WorkOnOpening()
        {
            // Resets every box to the committed selection, discarding clicks that were never
            // committed.
            flpItems.Controls.OfType<UserDropCheckbox>().ToList().ForEach(f => f.Checked = _selectedItems.Contains(f.Tag as string));
        }

        public void WorkOnClosing(ToolStripDropDownCloseReason closeReason)
        {
            List<string> previousSelected = _selectedItems.ToList();

            // Tags are taken in panel order, so the list follows item order rather than click
            // order.
            _selectedItems = flpItems.Controls.OfType<UserDropCheckbox>().Where(f => f.Checked).Select(f => f.Tag as string).ToList();

            // SequenceEqual is order-sensitive, so the same tags in a different order still count
            // as a change.
            if (OnFilterChanged != null && !_selectedItems.SequenceEqual(previousSelected))
                OnFilterChanged(this, new FilterEventArgs(IsFiltered));
        }

        #endregion

        public void InitializeControls(int columnCount, List<string> items, List<string> itemsChecked = null)
        {
            if (columnCount <= 0)
                columnCount = 1;

            items = items ?? new List<string>();
            // A null checked list starts every item checked; ToList copies it so later changes to
            // items do not alias it.
            itemsChecked = itemsChecked ?? items.ToList();

            // Each box gets totalWidth / columnCount pixels using integer division, e.g. 300 / 3 =
            // 100, so the flow panel wraps three boxes per row.
            int totalWidth = flpItems.Width - flpItems.Padding.Horizontal;

            Control[] customItems = items.Select(item =>
                                                     {
                                                         UserDropCheckbox ddcb = new UserDropCheckbox()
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
                                                                                     };

                                                         ddcb.CheckedChanged += cbCommon_CheckedChanged;

                                                         return ddcb;
                                                     }).ToArray();

            flpItems.Controls.Clear();
            flpItems.Controls.AddRange(customItems);

            // Shrinks the control to the space the boxes use, e.g. panel height 202, bottom
            // padding 6 and lowest box bottom 60 give offsetBottom 136. A negative offset grows
            // the control instead, and with no items the size stays as it was.
            if (customItems.Length > 0)
            {
                int offsetBottom = flpItems.Height - flpItems.Padding.Bottom -
                                   customItems.Max(f => f.Bottom + f.Margin.Bottom);

                Height -= offsetBottom;

                int offsetRight = flpItems.Width - flpItems.Padding.Right -
                                   customItems.Max(f => f.Right + f.Margin.Right);

                Width -= offsetRight;
            }

            _items = items.ToList();
            var previousSelected = _selectedItems.ToList();
            // Checked strings are stored as given even if they are not in items, which also
            // affects IsFiltered.
            _selectedItems = itemsChecked.ToList();

            if (OnFilterChanged != null && !_selectedItems.SequenceEqual(previousSelected))
                OnFilterChanged(this, new FilterEventArgs(IsFiltered));
        }

        public void UpdateCheckedItem(IEnumerable<string> itemsChecked = null)
        {
            var previousSelected = _selectedItems.ToList();
            // Null clears the selection; the event is raised before the boxes are updated to
            // match.
            _selectedItems = (itemsChecked ?? new string[] {}).ToList();

            if (OnFilterChanged != null && !_selectedItems.SequenceEqual(previousSelected))
                OnFilterChanged(this, new FilterEventArgs(IsFiltered));

            flpItems.Controls.OfType<UserDropCheckbox>().ToList().ForEach(f => f.Checked = SelectedItems.Contains(f.Tag as string));
        }

        public UserDropCheckbox GetControlFrom(string name)
        {
            // Returns the first box whose tag equals name, or null when none does.
            return flpItems.Controls.OfType<UserDropCheckbox>().FirstOrDefault(f => f.Tag as string == name);
        }

        public void ShowDefaultButton(bool visible)
        {
            if (cbSelectAll != null && !cbSelectAll.IsDisposed)
                cbSelectAll.Visible = visible;
        }

        private void cbCommon_CheckedChanged(object sender, EventArgs e)
        {
            UserDropCheckbox cb = sender as UserDropCheckbox;

            if (cb == null)
                return;

            // This runs before the Enabled check, so boxes changed by Select All also raise
            // Closing when CloseOnClick is set.
            if (CloseOnClick)
                if (Closing != null)
                    Closing(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked));

            if (!cb.Enabled)
                return;

            // All returns true on an empty panel, so Select All is then checked.
            bool checkedStatus = flpItems.Controls.OfType<UserDropCheckbox>().All(cb2 => cb2.Checked);

            if (checkedStatus == cbSelectAll.Checked)
                return;

            // Disabling makes cbSelectAll_CheckedChanged return early, so syncing Select All does
            // not flip every item in turn.
            cbSelectAll.Enabled = false;
            cbSelectAll.Checked = checkedStatus;
            cbSelectAll.Enabled = true;
        }

        private void cbSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UserDropCheckbox cb = sender as UserDropCheckbox;

            if (cb == null || !cb.Enabled)
                return;

            bool status = cbSelectAll.Checked;

            // Only boxes whose state differs are touched, and each is disabled while it is set so
            // cbCommon_CheckedChanged skips recomputing Select All for each one.
            var controlsToDisable = flpItems.Controls.OfType<UserDropCheckbox>().Where(f => f.Checked != status).ToList();

            controlsToDisable.ForEach(f => f.Enabled = false);
            controlsToDisable.ForEach(f => f.Checked = cbSelectAll.Checked);
            controlsToDisable.ForEach(f => f.Enabled = true);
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
        /// label1 is a 4-pixel spacer and cbSelectAll docks under it; flpItems fills the rest, and
        /// its starting 300×202 size is what InitializeControls measures from.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.flpItems = new FlowLayoutPanel();
            this.label1 = new Label();
            this.cbSelectAll = new UserDropCheckbox();
            this.SuspendLayout();
            // 
            // flpItems
            // 
            this.flpItems.BackColor = Color.FromArgb(88, 115, 144);
            this.flpItems.Dock = DockStyle.Fill;
            this.flpItems.Location = new Point(0, 24);
            this.flpItems.Name = "flpItems";
            this.flpItems.Padding = new Padding(0, 0, 0, 6);
            this.flpItems.Size = new Size(300, 202);
            this.flpItems.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Top;
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(300, 4);
            this.label1.TabIndex = 19;
            // 
            // cbSelectAll
            // 
            this.cbSelectAll.Alignment = StringAlignment.Near;
            this.cbSelectAll.BackColorHover = Color.FromArgb(55, 82, 110);
            this.cbSelectAll.Checked = true;
            this.cbSelectAll.Dock = DockStyle.Top;
            this.cbSelectAll.ForeColor = Color.White;
            this.cbSelectAll.Location = new Point(0, 4);
            this.cbSelectAll.Name = "cbSelectAll";
            this.cbSelectAll.Padding = new Padding(6, 0, 6, 0);
            this.cbSelectAll.Size = new Size(300, 20);
            this.cbSelectAll.TabIndex = 18;
            this.cbSelectAll.Text = "Select All";
            this.cbSelectAll.CheckedChanged += new EventHandler(this.cbSelectAll_CheckedChanged);
            // 
            // FilterCommon
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(88, 115, 144);
            this.Controls.Add(this.flpItems);
            this.Controls.Add(this.cbSelectAll);
            this.Controls.Add(this.label1);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "FilterCommonV2";
            this.Size = new Size(300, 226);
            this.ResumeLayout(false);
        }
    }
}
