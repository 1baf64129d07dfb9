/*
 * Lists the modules that one A3700 device reports in a grid, lets the user choose a new ID for
 * each, and writes those IDs back to the device. AssignMany sets the address that every later call
 * works on. RefreshMany reads through WatchableHandler with GetLambda, and FillWapper rebuilds the
 * grid from the result. ApplyMany writes through SetLambda, which reads the IDs back out of the
 * grid rows, and then refreshes. Each ID cell's Tag holds its last accepted value, and invalid
 * edits or popup choices fall back to it.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A3700.Popups;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;

#endregion

namespace LanvoNix.View.A3700.Wide
{
    [ToolboxItem(false)]
    public partial class ViewModuleIDSetup : UserControl, IPollable
    {
        /// <summary>
        /// Static, so all instances share it and each new instance replaces it; FillWapper uses it
        /// to order the wrappers by IP address.
        /// </summary>
        static ComparerIPAddress _comparer;

        /// <summary>
        /// Popup for picking an ID: its InnerControl carries the clicked cell (Source) and the
        /// chosen text (TextSelected) from DvSource_CellMouseClick to Menu_Closing.
        /// </summary>
        readonly ContextMenu<PopupSubunitID2> _menu;
        /// <summary>
        /// Taken by ApplyMany, RefreshMany and the close button, so removal and disposal cannot run
        /// inside either of the other two locked sections.
        /// </summary>
        readonly object _syncObject = new object();
        readonly DataGridViewCellStyle _styleDefault;
        readonly DataGridViewCellStyle _styleEditable;

        /// <summary>
        /// Incremented by each completed Apply or Refresh and shown in the status line.
        /// </summary>
        int _count = 0;
        bool _isUserDisposable = false;

        /// <summary>
        /// Addresses used by Refresh and Apply; AssignMany always sets it to exactly one entry.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();


        /// <summary>
        /// Setting this also shows or hides the close button.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }

            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }


        public ViewModuleIDSetup()
        {
            InitializeComponent();
            _comparer = new ComparerIPAddress();
            _menu = new ContextMenu<PopupSubunitID2>();
            _menu.Closing += Menu_Closing;

            _styleEditable = new DataGridViewCellStyle
            {
                ForeColor = Color.Black,
                BackColor = Color.FromArgb(220, 230, 242),
                SelectionForeColor = Color.Black,
                SelectionBackColor = Color.Gainsboro.BlendWith(Color.FromArgb(220, 230, 242), 30)
            };

            _styleDefault = new DataGridViewCellStyle
            {
                ForeColor = SystemColors.GrayText,
                BackColor = SystemColors.Window,
                SelectionForeColor = SystemColors.WindowText,
                SelectionBackColor = Color.Gainsboro
            };

            // Grid-wide grey default first; the ID column's own style then overrides it so
            // editable cells stand out.
            dvSource.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            dvSource.DefaultCellStyle.ApplyStyle(_styleDefault);
            colSubunitID.DefaultCellStyle.ApplyStyle(_styleEditable);
            // Right padding keeps the title text clear of the close button at the top-right
            // corner.
            usTop.Padding = new Padding(0, 0, 30, 0);
        }

        /// <summary>
        /// Returns false when the same single address is already current, so a caller can skip
        /// reloading; otherwise it stores the address and shows it.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            var std = new[] { singleAddress };

            if (std.SequenceEqual(_lastIPAddress))
                return false;

            _lastIPAddress = std.ToList();
            // A null singleAddress leaves an empty text box rather than null.
            usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;
            return true;
        }

        /// <summary>
        /// With no argument it applies to the current address list; a retry passes only the
        /// addresses that failed.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                var lastIPAddress = ipAddrApply ?? _lastIPAddress;

                // RunSynchronously runs the lambda on the calling thread, so the Apply button is
                // disabled and the spinner shown before the write starts.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();
                WatchableHandler.From(AccuraType.A3700)
                    .Apply(lastIPAddress, SetLambda, (ts, result, isChanged) =>
                    {
                        usBottom.Text = $@"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        usApply.Enabled = true;
                        userLoading.Visible = false;
                        // Any failed device opens a retry dialog; Yes re-runs ApplyMany with only
                        // result.Fail, so each retry narrows to what still failed.
                        if (result.Fail.Count > 0)
                        {
                            var fbox = new FormPopupBox
                            {
                                Ctrl = new PanelRetryAlter()
                                {
                                    BatchResult = result
                                },
                                StartPosition = FormStartPosition.CenterParent
                            };

                            if (fbox.ShowDialog() == DialogResult.Yes)
                            {
                                ApplyMany(result.Fail);
                            }
                            else
                            {
                                // Waits one second, then reads back the full current list, not
                                // just the retried addresses, to refill the grid.
                                Thread.Sleep(1000);
                                WatchableHandler.From(AccuraType.A3700).Refresh(_lastIPAddress, GetLambda, (tts, data) => FillWapper(data));
                            }
                        }
                        else
                        {
                            Thread.Sleep(1000);
                            WatchableHandler.From(AccuraType.A3700).Refresh(_lastIPAddress, GetLambda, (tts, data) => FillWapper(data));
                        }
                    });
            }
        }

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();
                // The callback restores the Refresh button and hides the spinner only after the
                // grid is refilled.
                WatchableHandler.From(AccuraType.A3700).Refresh(_lastIPAddress,
                    GetLambda,
                    (ts, data) =>
                    {
                        usBottom.Text = $@"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        FillWapper(data);
                        usReset.Enabled = true;
                        userLoading.Visible = false;
                    });
            }
        }

        private List<StuffModuleInfo> GetLambda(ModbusTcpClient d)
        {
            // Direct cast: a client that is not an A3700Device throws InvalidCastException.
            var dev = (A3700Device)d;
            return dev.GetModuleInfoList();
        }

        private void SetLambda(ModbusTcpClient d)
        {
            // Collects, in grid order, the ID cell values of rows whose IP column matches this
            // device's endpoint; only values that are ushort survive OfType.
            var dataCol = dvSource.Rows.OfType<DataGridViewRow>()
                .Where(f => f.Cells[colIPAddr.Index].Value.ToString() == d.IpEndpoint.Address.ToString())
                .Select(f => f.Cells[colSubunitID.Index].Value)
                .OfType<ushort>()
                .ToList();

            // Slots beyond the collected count get 0 from ElementAtOrDefault; e.g. IDs 1, 2, 3
            // give Count 3, First to Third 1, 2, 3, Fourth and Fifth 0.
            var listInfo = new StuffModuleIDSetup
            {
                Count = (ushort)dataCol.Count,
                First = dataCol.ElementAtOrDefault(0),
                Second = dataCol.ElementAtOrDefault(1),
                Third = dataCol.ElementAtOrDefault(2),
                Fourth = dataCol.ElementAtOrDefault(3),
                Fifth = dataCol.ElementAtOrDefault(4)
            };

            var dev = (A3700Device)d;
            // Both unlock calls run before SetModuleIDSetup, in this order.
            dev.UnlockControl();
            dev.UnlockSetup();
            dev.SetModuleIDSetup(listInfo);
        }

        private void FillWapper(List<Wrapper<List<StuffModuleInfo>>> data)
        {
            // Saved before the rows are cleared so the view keeps its place after the rebuild.
            var firstScrollIndex = dvSource.FirstDisplayedScrollingRowIndex;

            dvSource.Rows.Clear();
            foreach (var item in data.OrderBy(f => f.IPAddress, _comparer))
            {
                var ipAddr = item.IPAddress;
                // A device with no data contributes no rows but does not stop the others.
                if (item.Data == null)
                    continue;

                foreach (var subItem in item.Data)
                {
                    var row = new DataGridViewRow();
                    row.CreateCells(dvSource);

                    // One value a column: Mono's SetValues adds a cell for each extra value,
                    // and the grid then refuses the row.
                    row.SetValues(ipAddr,
                        ModulePositionEx.ToDisplayString(subItem.Position),
                        subItem.ModuleID,
                        subItem.ModuleType);

                    row.Height = 25;
                    // Tag holds the ID as read from the device; edit handlers restore it when a
                    // new value is rejected.
                    row.Cells[colSubunitID.Index].Tag = subItem.ModuleID;
                    row.Resizable = DataGridViewTriState.False;
                    row.Tag = subItem.ModuleID;
                    dvSource.Rows.Add(row);
                }
            }

            // With no rows there is nothing to scroll to.
            if (dvSource.RowCount <= 0)
                return;

            // Clamps the old position to the new row range; e.g. old index 12 with 5 rows becomes
            // 4, and -1 (nothing shown before) becomes 0.
            if (firstScrollIndex < 0)
            {
                firstScrollIndex = 0;
            }
            else if (firstScrollIndex > (dvSource.RowCount - 1))
            {
                firstScrollIndex = (dvSource.RowCount - 1);
            }

            dvSource.ClearSelection();
            dvSource.FirstDisplayedScrollingRowIndex = firstScrollIndex;
        }


        #region User Event

        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UsApply_Click(object sender, EventArgs e)
        {
            // Apply needs the warning confirmed and then the password accepted; either refusal
            // returns without writing.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;

            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;

            ApplyMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Only closes when hosted in a Panel; otherwise the click does nothing.
            var parent = Parent as Panel;
            if (parent == null)
                return;

            lock (_syncObject)
            {
                parent.Controls.Remove(this);
                Dispose();
            }
        }

        #endregion

        #region DataGridView Event

        private void DvSource_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var dgvSender = sender as DataGridView;
            if (dgvSender == null)
                return;

            var cell = dgvSender.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (e.ColumnIndex == colSubunitID.Index)
            {
                var txt = (cell.Value == null) ? string.Empty : cell.Value.ToString();
                ushort num;
                // Accepts only whole numbers 0 to 9; anything else, e.g. "12" or "abc", reverts
                // the cell to its Tag.
                if (ushort.TryParse(txt, out num) && (0 <= num && num <= 9))
                {
                    cell.Value = num;
                    cell.Tag = num;
                }
                else
                {
                    cell.Value = cell.Tag;
                }
            }
        }

        /// <summary>
        /// Wired to both click and double-click; opens the ID popup only for body cells of the ID
        /// column that are not being edited.
        /// </summary>
        private void DvSource_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex != colSubunitID.Index)
                return;

            if (e.RowIndex < 0)
                return;

            var cell = dvSource[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode)
                return;

            dvSource.ClearSelection();
            dvSource.CurrentCell = cell;
            cell.Selected = true;

            _menu.InnerControl.Source = cell;
            _menu.InnerControl.TextSelected = cell.Value.ToString();

            // MousePosition minus the in-cell offset e.X, e.Y gives the cell's top-left on screen,
            // so the popup is anchored to the cell, sized to its column and row.
            var rect = new Rectangle(MousePosition.X - e.X, MousePosition.Y - e.Y, colSubunitID.Width, cell.OwningRow.Height);
            _menu.Show(rect);
        }

        private void DvSource_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Replaces the edit box's default context menu with an empty one.
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        private void DvSource_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dgvSender = sender as DataGridView;
            if (dgvSender == null)
                return;

            // Every cell, headers included, is painted normally and marked handled before the
            // ID-column marker is drawn on top.
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;
            if (e.RowIndex < 0)
                return;

            if (!(new[] { colSubunitID.Index }).Contains(e.ColumnIndex))
                return;

            var cell = dgvSender[e.ColumnIndex, e.RowIndex];
            if (cell.OwningRow.IsNewRow)
                return;

            const float offsetX = 7;
            const float size = 4.5f;
            // Downward triangle near the cell's top-right: apex at Right-7, Top+6.75; base at
            // Top+2.25 from Right-11.5 to Right-2.5.
            var points = new[]
            {
                new PointF(e.CellBounds.Right - offsetX       , e.CellBounds.Top + size * 1.5f),
                new PointF(e.CellBounds.Right - offsetX + size, e.CellBounds.Top + size * 0.5f),
                new PointF(e.CellBounds.Right - offsetX - size, e.CellBounds.Top + size * 0.5f)
            };

            // Saved and restored so the smoothing settings do not carry over to other cells.
            var state = e.Graphics.Save();
            e.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            var color = Color.FromArgb(79, 129, 189);
            // Filled when unselected, outlined when selected.
            if (!cell.Selected)
            {
                using (var brush = new SolidBrush(color))
                {
                    e.Graphics.FillPolygon(brush, points);
                }
            }
            else
            {
                using (var pen = new Pen(color, 1))
                {
                    e.Graphics.DrawPolygon(pen, points);
                }
            }

            e.Graphics.Restore(state);
        }

        #endregion

        #region Contextmenu Event

        private void Menu_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            var cell = _menu.InnerControl.Source as DataGridViewCell;
            if (cell == null)
                return;

            var txt = _menu.InnerControl.TextSelected;
            // Accepts 0 to 39 or 255, a wider range than typed edits allow; e.g. "40" is rejected
            // and the cell reverts to its Tag.
            var isFlag = ushort.TryParse(txt, out var result) && ((0 <= result && result < 40) || result == 255);
            if (isFlag)
            {
                if (cell.OwningRow.IsNewRow)
                {
                    // A new row is first turned into a real row, and the cell is fetched again by
                    // index because the old reference belongs to the placeholder.
                    var dgvCurrent = cell.DataGridView;
                    var rowIndex = cell.RowIndex;
                    var colIndex = cell.ColumnIndex;
                    dgvCurrent.Rows.Add();
                    cell = dgvCurrent[colIndex, rowIndex];
                }

                cell.Value = result;
                cell.Tag = result;
            }
            else
            {
                cell.Value = cell.Tag;
            }
        }

        #endregion
    }
}
