/*
 * Builds a drop-down filter panel that shows one checkbox per item, plus "Select All", "Odd" and
 * "Even" toggles and confirm and cancel buttons. The host fills the panel with InitializeControls
 * and then calls WorkOnOpening and WorkOnClosing around each show of the drop-down. Ticking boxes
 * changes only the checkboxes. The committed selection in _selectedItems changes only in
 * InitializeControls, UpdateCheckedItem, the confirm click, or a WorkOnClosing call whose close
 * reason CanApply accepts. Bulk toggles briefly disable the checkboxes they change, so the shared
 * handlers ignore the cascade of CheckedChanged events this causes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Presentation;
using LanvoNix.View.Common;

namespace LanvoNix.View.Harmonics {
    [ToolboxItem(false)]
    public class FilterCommandHarmonics : UserControl, IMenuControlAdvanced {
        public ReadOnlyCollection<string> SelectedItems { get => new ReadOnlyCollection<string>(_selectedItems); }
        public ReadOnlyCollection<string> Items { get => new ReadOnlyCollection<string>(_items); }
        /// <summary>
        /// Compares counts only, so with 5 items and 3 committed selections this is true, and with
        /// all 5 selected it is false.
        /// </summary>
        public bool IsFiltered { get => !(Items.Count == SelectedItems.Count); }

        private List<string> _selectedItems = new List<string>();
        private List<string> _items = new List<string>();

        public event EventHandler<FilterEventArgs> OnFilterChanged;
        public event ToolStripDropDownClosingEventHandler Closing;

        public bool CloseOnClick { get; set; } = false;
        public bool FilterOnAppClicked { get; set; } = false;

        private const bool _filterOnCloseCalled = true;
        private const int ORDER_DC = 0;
        private Color BACKCOLOR = HSVColorEx.BlendWith(Color.FromArgb(88, 115, 144), Color.White, 20);

        private IContainer components = null;
        private FlowLayoutPanel flpItems;
        private UserDropCheckbox cbSelectAll;
        private UserDropButton ubConfirm;
        private UserDropButton ubCancel;
        private Panel panel1;
        private UserDropCheckbox cbEven;
        private UserDropCheckbox cbOdd;

        public FilterCommandHarmonics() {
            InitializeComponent();
            flpItems.BackColor = BACKCOLOR;
        }

        public void WorkOnOpening() {
            // Puts every checkbox back to the last committed selection, so boxes toggled during an
            // earlier showing but not applied are discarded.
            flpItems.Controls.OfType<UserDropCheckbox>().ToList().ForEach(f => f.Checked = _selectedItems.Contains(f.Tag as string));
        }

        public void WorkOnClosing(ToolStripDropDownCloseReason closeReason) {
            // Cancel raises ItemClicked, which CanApply rejects, so closing that way keeps the
            // previous selection.
            if (!CanApply(closeReason)) return;

            // Checkbox Tags hold the original item strings, so the committed list uses item values
            // rather than display text.
            _selectedItems = flpItems.Controls.OfType<UserDropCheckbox>().Where(f => f.Checked).Select(f => f.Tag as string).ToList();
            OnFilterChanged?.Invoke(this, new FilterEventArgs(IsFiltered));
        }

        public void InitializeControls(int columnCount, List<string> items, List<string> itemsChecked = null) {
            if (columnCount <= 0) columnCount = 1;

            items = items ?? new List<string>();
            // A null checked list means every item starts selected, which makes IsFiltered false.
            itemsChecked = itemsChecked ?? items.ToList();

            // Each checkbox gets an equal share of the usable width; for example, 500 pixels with
            // no horizontal padding and 4 columns gives checkboxes 125 pixels wide.
            int totalWidth = flpItems.Width - flpItems.Padding.Horizontal;

            var controls = items.Select(item => {
                UserDropCheckbox cb = new UserDropCheckbox() {
                    Alignment = StringAlignment.Near,
                    BackColor = BACKCOLOR,
                    BackColorHover = Color.FromArgb(55, 82, 110),
                    Checked = itemsChecked.Contains(item),
                    ForeColor = Color.White,
                    Margin = new Padding(0),
                    Padding = new Padding(6, 0, 6, 0),
                    Size = new Size(totalWidth / columnCount, 20),
                    Text = item ?? string.Empty,
                    Tag = item,
                };

                cb.CheckedChanged += CbCommon_CheckedChanged;

                return cb;
            }).ToArray();

            flpItems.Controls.Clear();
            flpItems.Controls.AddRange(controls);

            if (controls.Length > 0) {
                // Resizes the whole control so the flow panel ends just past the lowest and
                // rightmost checkbox plus padding; a negative difference makes the control larger
                // instead.
                int heightDif = flpItems.Height - flpItems.Padding.Bottom - controls.Max(f => f.Bottom + f.Margin.Bottom);
                this.Height -= heightDif;

                int widthDif = flpItems.Width - flpItems.Padding.Right - controls.Max(f => f.Right + f.Margin.Right);
                this.Width -= widthDif;
            }

            _items = items.ToList();
            // Stores copies, so later changes to the caller's lists do not affect the filter.
            _selectedItems = itemsChecked.ToList();
            OnFilterChanged?.Invoke(this, new FilterEventArgs(IsFiltered));
        }
        public void UpdateCheckedItem(IEnumerable<string> itemsChecked = null) {
            // A null argument clears the selection, so every checkbox below becomes unchecked.
            _selectedItems = (itemsChecked ?? new string[] { }).ToList();
            OnFilterChanged?.Invoke(this, new FilterEventArgs(IsFiltered));
            // These checkboxes stay enabled, so each change runs CbCommon_CheckedChanged, which
            // resyncs "Select All" and may raise Closing when CloseOnClick is set.
            flpItems.Controls.OfType<UserDropCheckbox>().ToList().ForEach(f => f.Checked = SelectedItems.Contains(f.Tag as string));
        }
        public UserDropCheckbox GetControlFrom(string name) {
            // Matches on Tag, the item value, and returns null when no checkbox carries that item.
            return flpItems.Controls.OfType<UserDropCheckbox>().FirstOrDefault(f => f.Tag as string == name);
        }
        public void ShowDefaultButton(bool visible) {
            if (cbSelectAll != null && !cbSelectAll.IsDisposed)
                cbSelectAll.Visible = visible;
        }
        public bool CanApply(ToolStripDropDownCloseReason closeReason) {
            // CloseCalled is always accepted because _filterOnCloseCalled is a true constant;
            // AppClicked depends on FilterOnAppClicked, and every other reason is rejected.
            switch (closeReason) {
                case ToolStripDropDownCloseReason.AppClicked:
                    return FilterOnAppClicked;
                case ToolStripDropDownCloseReason.CloseCalled:
                    return _filterOnCloseCalled;
                default:
                    return false;
            }
        }
        private void CbCommon_CheckedChanged(object sender, EventArgs e) {
            var check = sender as UserDropCheckbox;
            if (check == null) return;

            if (CloseOnClick)
                Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked));

            // Disabled checkboxes are being changed in bulk by a toggle handler, so they skip the
            // "Select All" sync here.
            if (!check.Enabled) return;

            bool allCheck = flpItems.Controls.OfType<UserDropCheckbox>().All(cb => cb.Checked);
            if (allCheck == cbSelectAll.Checked) return;

            // Disabling "Select All" while setting it makes CbSelectAll_CheckedChanged return
            // early, so it does not flip every item again.
            cbSelectAll.Enabled = false;
            cbSelectAll.Checked = allCheck;
            cbSelectAll.Enabled = true;
        }
        private void CbSelectAll_CheckedChanged(object sender, EventArgs e) {
            var check = sender as UserDropCheckbox;
            if (check == null || !check.Enabled) return;

            bool isChk = cbSelectAll.Checked;
            // Only checkboxes that differ from the new state are changed, which keeps the number
            // of CheckedChanged events down.
            var controls = flpItems.Controls.OfType<UserDropCheckbox>().Where(f => f.Checked != isChk).ToList();

            foreach (var ctr in controls) ctr.Enabled = false;

            foreach (var cb in controls) cb.Checked = cbSelectAll.Checked;
            // Setting Odd and Even runs their handlers, but those find nothing left to change
            // because every item already matches.
            cbOdd.Checked = cbEven.Checked = cbSelectAll.Checked;

            foreach (var ctr in controls) ctr.Enabled = true;
        }
        private void CbOdd_CheckedChanged(object sender, EventArgs e) {
            var check = sender as UserDropCheckbox;
            if (check == null || !check.Enabled) return;

            bool isChk = cbOdd.Checked;
            int index = 0;
            // The index is the position in the panel; position 0 is excluded by ORDER_DC, so "Odd"
            // toggles positions 1, 3, 5 and so on.
            var controls = flpItems.Controls.OfType<UserDropCheckbox>().Select(f => new { Index = index++, Control = f })
                .Where(f => f.Index != ORDER_DC && (f.Index % 2) == 1 && f.Control.Checked != isChk)
                .Select(f => f.Control).ToList();

            foreach (var ctr in controls) ctr.Enabled = false;

            foreach (var cb in controls) cb.Checked = cbOdd.Checked;

            foreach (var ctr in controls) ctr.Enabled = true;
        }
        private void CbEven_CheckedChanged(object sender, EventArgs e) {
            var check = sender as UserDropCheckbox;
            if (check == null || !check.Enabled) return;

            bool isChk = cbEven.Checked;
            int index = 0;
            // With position 0 excluded, "Even" toggles positions 2, 4, 6 and so on, leaving the
            // first item to "Select All" or a direct click.
            var controls = flpItems.Controls.OfType<UserDropCheckbox>().Select(f => new { Index = index++, Control = f })
                .Where(f => f.Index != ORDER_DC && (f.Index % 2) == 0 && f.Control.Checked != isChk)
                .Select(f => f.Control).ToList();

            foreach (var ctr in controls) ctr.Enabled = false;

            foreach (var cb in controls) cb.Checked = cbEven.Checked;

            foreach (var ctr in controls) ctr.Enabled = true;
        }

        private void UbConfirm_Click(object sender, EventArgs e) {
            // Commits from checkbox Text, not Tag, and then asks the host to close with
            // CloseCalled, which CanApply accepts.
            _selectedItems = flpItems.Controls.OfType<CheckBox>().Where(f => f.Checked).Select(f => f.Text).ToList();

            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.CloseCalled) { Cancel = false });
        }
        private void UbCancel_Click(object sender, EventArgs e) {
            // ItemClicked is rejected by CanApply, so a WorkOnClosing call with this reason leaves
            // the committed selection unchanged.
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            Color hoverColor = Color.FromArgb(55, 82, 110);
            Color panelColor = Color.FromArgb(88, 115, 144);

            this.flpItems = new FlowLayoutPanel();
            this.panel1 = new Panel();
            this.cbEven = new UserDropCheckbox();
            this.cbOdd = new UserDropCheckbox();
            this.cbSelectAll = new UserDropCheckbox();
            this.ubConfirm = new UserDropButton();
            this.ubCancel = new UserDropButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();

            // flpItems
            this.flpItems.BackColor = panelColor;
            this.flpItems.Dock = DockStyle.Fill;
            this.flpItems.Location = new Point(0, 24);
            this.flpItems.Name = "flpItems";
            this.flpItems.Padding = new Padding(0, 0, 0, 6);
            this.flpItems.Size = new Size(500, 202);
            this.flpItems.TabIndex = 1;

            // panel1
            this.panel1.Controls.Add(this.cbEven);
            this.panel1.Controls.Add(this.cbOdd);
            this.panel1.Controls.Add(this.cbSelectAll);
            this.panel1.Controls.Add(this.ubConfirm);
            this.panel1.Controls.Add(this.ubCancel);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(0, 4, 0, 0);
            this.panel1.Size = new Size(500, 24);
            this.panel1.TabIndex = 0;

            // cbEven
            this.cbEven.Alignment = StringAlignment.Near;
            this.cbEven.BackColorHover = hoverColor;
            this.cbEven.Checked = true;
            this.cbEven.Dock = DockStyle.Left;
            this.cbEven.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cbEven.ForeColor = Color.White;
            this.cbEven.Location = new Point(135, 4);
            this.cbEven.Name = "cbEven";
            this.cbEven.Padding = new Padding(6, 0, 0, 0);
            this.cbEven.Size = new Size(55, 20);
            this.cbEven.TabIndex = 2;
            this.cbEven.Text = "Even";
            this.cbEven.CheckedChanged += CbEven_CheckedChanged;

            // cbOdd
            this.cbOdd.Alignment = StringAlignment.Near;
            this.cbOdd.BackColorHover = hoverColor;
            this.cbOdd.Checked = true;
            this.cbOdd.Dock = DockStyle.Left;
            this.cbOdd.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cbOdd.ForeColor = Color.White;
            this.cbOdd.Location = new Point(80, 4);
            this.cbOdd.Name = "cbOdd";
            this.cbOdd.Padding = new Padding(6, 0, 0, 0);
            this.cbOdd.Size = new Size(55, 20);
            this.cbOdd.TabIndex = 1;
            this.cbOdd.Text = "Odd";
            this.cbOdd.CheckedChanged += CbOdd_CheckedChanged;

            // cbSelectAll
            this.cbSelectAll.Alignment = StringAlignment.Near;
            this.cbSelectAll.BackColorHover = hoverColor;
            this.cbSelectAll.Checked = true;
            this.cbSelectAll.Dock = DockStyle.Left;
            this.cbSelectAll.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cbSelectAll.ForeColor = Color.White;
            this.cbSelectAll.Location = new Point(0, 4);
            this.cbSelectAll.Name = "cbSelectAll";
            this.cbSelectAll.Padding = new Padding(6, 0, 0, 0);
            this.cbSelectAll.Size = new Size(80, 20);
            this.cbSelectAll.TabIndex = 0;
            this.cbSelectAll.Text = "Select All";
            this.cbSelectAll.CheckedChanged += CbSelectAll_CheckedChanged;

            // ubConfirm
            this.ubConfirm.BackColorHover = hoverColor;
            this.ubConfirm.Dock = DockStyle.Right;
            this.ubConfirm.Font = new Font("Segoe MDL2 Assets", 9F);
            this.ubConfirm.ForeColor = Color.White;
            this.ubConfirm.Location = new Point(452, 4);
            this.ubConfirm.Name = "ubConfirm";
            this.ubConfirm.Offset = new Point(1, 1);
            this.ubConfirm.Size = new Size(24, 20);
            this.ubConfirm.TabIndex = 3;
            this.ubConfirm.Text = "\uF78C";
            this.ubConfirm.Click += UbConfirm_Click;

            // ubCancel
            this.ubCancel.BackColorHover = hoverColor;
            this.ubCancel.Dock = DockStyle.Right;
            this.ubCancel.Font = new Font("Segoe MDL2 Assets", 9F);
            this.ubCancel.ForeColor = Color.White;
            this.ubCancel.Location = new Point(476, 4);
            this.ubCancel.Name = "ubCancel";
            this.ubCancel.Offset = new Point(1, 1);
            this.ubCancel.Size = new Size(24, 20);
            this.ubCancel.TabIndex = 4;
            this.ubCancel.Text = "\uF78A";
            this.ubCancel.Click += UbCancel_Click;

            // FilterCommandHarmonics
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = panelColor;
            this.Controls.Add(this.flpItems);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Segoe UI", 9F);
            this.MinimumSize = new Size(130, 0);
            this.Name = "FilterCommandHarmonics";
            this.Size = new Size(500, 226);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
