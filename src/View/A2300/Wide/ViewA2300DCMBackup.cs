/*
 * Shows one grid row per subunit of the A2300 devices at the address list given to AssignMany,
 * with editable Wh Received and Wh Delivered energy values. RefreshMany reads every address
 * through GetLambda and rebuilds the bound list in FillGridView. Edits are recorded per row and
 * property in _helper by CellValueChanged. ApplyMany asks the handler to send those recorded
 * changes through GetChangesLambda and SetLambda, offers a retry for failed addresses, and
 * otherwise reads everything back. AssignMany must run first, because both RefreshMany and
 * ApplyMany work from _lastIPAddress.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A2300.Popups;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

#endregion

namespace LanvoNix.View.A2300.Wide
    {
    [ToolboxItem(false)]
    public partial class ViewA2300DCMBackup : UserControl, IPollable
        {
        /// <summary>
        /// Shared by both energy columns for display formatting, parsing of typed or pasted text,
        /// and the range tooltip; it is built with the bounds 0 and 999999999.
        /// </summary>
        private static readonly ProviderUintNumber _convEnergy = new ProviderUintNumber(0u, 999999999u);

        /// <summary>
        /// Locked by ApplyMany, RefreshMany and UbClose_Click, so removing and disposing the
        /// control cannot interleave with the start of an apply or refresh.
        /// </summary>
        private readonly object _syncObject = new object();

        private readonly DataGridViewCellStyle _styleDefault;
        private readonly DataGridViewCellStyle _styleEditable;
        private readonly DataGridViewCellStyle _styleChanged;
        private readonly ComparerIPAddressWithPort _comparer;
        private readonly ContextMenu<PopupSameValue> _menuSameValue;

        /// <summary>
        /// Holds the edit marks that MakeChanges and MakeData turn into device writes; FillGridView
        /// clears them each time the list is rebuilt.
        /// </summary>
        private readonly WatchableHelperMark<BackupDataDCM> _helper;

        /// <summary>
        /// The last list accepted by AssignMany; refresh, apply without an argument and the
        /// read-back after an apply all use it.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Replaced as a whole on every fill, never merged, so row objects held from before a
        /// refresh are no longer bound to the grid.
        /// </summary>
        private BindingList<BackupDataDCM> _configs;
        /// <summary>
        /// Shared sequence number for the status line, raised once per completed apply or refresh.
        /// </summary>
        private int _count;
        private bool _isUserDisposable;

        public ViewA2300DCMBackup()
            {
            InitializeComponent();

            _menuSameValue = new ContextMenu<PopupSameValue>();
            _menuSameValue.Closing += MenuSameValue_Closing;

            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;
            _comparer = new ComparerIPAddressWithPort();

            dvBackup.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            dvBackup.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvBackup.EnableHeadersVisualStyles = false;
            dvBackup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvBackup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            // The energy headers get a smaller font so their text fits the 75-pixel columns; their
            // cells are right aligned and styled as editable.
            var fontHeader = new Font(dvBackup.Font.FontFamily, 8);
            colWhReceived.HeaderCell.Style.Font = fontHeader;
            colWhReceived.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colWhReceived.DefaultCellStyle.ApplyStyle(_styleEditable);
            colWhDelivered.HeaderCell.Style.Font = fontHeader;
            colWhDelivered.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colWhDelivered.DefaultCellStyle.ApplyStyle(_styleEditable);

            // Rows are ordered by SubunitID and grouped by IPAddress for the helper, and displayed
            // values pass through the same TryFormat the grid uses.
            _helper = new WatchableHelperMark<BackupDataDCM>
                {
                GetData = GetLambda,
                GetOrder = f => new WatchableHelper.InnerOrder(f.SubunitID),
                GetAddress = f => f.IPAddress,
                GetSubSection = f => (f.SubunitID),
                GetAlias = null,
                TryFormat = TryFormat,
                };
            }

        /// <summary>
        /// Also shows or hides the close button, which is hidden at design time.
        /// </summary>
        public bool IsUserDisposable
            {
            get { return (_isUserDisposable); }
            set
                {
                _isUserDisposable = value;
                ubClose.Visible = value;
                }
            }

        /// <summary>
        /// The property names set here are also the propName keys matched in TryFormat, TryParse
        /// and GetRange, so renaming one requires changing the other.
        /// </summary>
        protected override void OnLoad(EventArgs e)
            {
            base.OnLoad(e);

            colIPAddr.DataPropertyName = "IPAddress";
            colSubunitID.DataPropertyName = "SubunitID";
            colModel.DataPropertyName = "ModelName";
            colWhReceived.DataPropertyName = "WhReceived";
            colWhDelivered.DataPropertyName = "WhDelivered";

            _configs = new BindingList<BackupDataDCM>();
            dvBackup.DataSource = _configs;
            }

        /// <summary>
        /// Hides a range tooltip that CellEnter may have left open over this control.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
            {
            BizBinding.HideToolTip();

            base.OnHandleDestroyed(e);
            }

        /// <summary>
        /// Returns false when the list has the same items in the same order as the stored one; for
        /// example, stored [A, B] against new [B, A] returns true. A new list is stored rather than
        /// the caller's instance.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
            {
            if (addressList.SequenceEqual(_lastIPAddress))
                {
                return (false);
                }

            _lastIPAddress = new List<string>(addressList);
            return (true);
            }

        /// <summary>
        /// A null argument means every assigned address; the retry path passes only the failed
        /// ones.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
            {
            List<string> ipAddrs = ipAddrApply ?? _lastIPAddress;

            lock (_syncObject)
                {
                // RunSynchronously executes the lambda on the current thread before the handler is
                // started, so the Apply button is disabled first.
                new Task(() =>
                    {
                    usApply.Enabled = false;
                    userLoading.Enabled = true;
                    }).RunSynchronously();

                WatchableHandler
                    .From(AccuraType.A2300, 0)
                    .ApplyChanges(
                        ipAddrs,
                        GetChangesLambda, SetLambda,
                        false,
                        (ts, result, isChanged) =>
                            {
                            // Produces text such as "Apply | #3 | 14:05:09 | 120 ms", with the
                            // elapsed time reported by the handler.
                            usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                            usApply.Enabled = true;
                            usApply.Focus();
                            userLoading.Enabled = false;
                            // When nothing was changed, the callback stops after restoring the
                            // buttons: it neither offers a retry nor reads back.
                            if (!isChanged)
                                {
                                return;
                                }

                            // If the user answers Yes, only the failed addresses are sent again
                            // through a recursive ApplyMany, which repeats this same callback.
                            if (result.Fail.Count > 0)
                                {
                                var host = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                                if (host.ShowDialog() == DialogResult.Yes)
                                    {
                                    ApplyMany(result.Fail);
                                    }
                                }
                            else
                                {
                                // Pauses one second, then reads back all assigned addresses, not
                                // just the applied ones; FillGridView then also clears the edit
                                // marks.
                                Thread.Sleep(1000);

                                var p2 = WatchableHandler.From(AccuraType.A2300, 0);
                                p2.Refresh(_lastIPAddress,
                                    GetLambda, CancellationToken.None,
                                    (tts, data) => FillGridView(data)
                                    );
                                }
                            });
                }
            }

        /// <summary>
        /// Unlike the read-back after an apply, this path wraps FillGridView in AResult.Try, and it
        /// shows the spinner through Visible rather than Enabled.
        /// </summary>
        public void RefreshMany()
            {
            lock (_syncObject)
                {
                new Task(() =>
                    {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                    }).RunSynchronously();

                WatchableHandler
                    .From(AccuraType.A2300, 0)
                    .Refresh(_lastIPAddress,
                        GetLambda, CancellationToken.None,
                        (ts, data) =>
                            {
                            usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                            AResult.Try(() => FillGridView(data), true);
                            usReset.Enabled = true;
                            usReset.Focus();
                            userLoading.Visible = false;
                            });
                }
            }

        /// <summary>
        /// The cast assumes every client handed over by the handler is an A2300Device; any other
        /// type throws InvalidCastException.
        /// </summary>
        private List<BackupDataDCM> GetLambda(ModbusTcpClient d, CancellationToken token)
            {
            var dev = (A2300Device)d;
            return dev.GetBackupDataListDCM();
            }

        /// <summary>
        /// Builds this device's change list from the rows marked in _configs; the providers
        /// argument is not passed on.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers)
            {
            return _helper.MakeChanges(d, _configs);
            }

        /// <summary>
        /// Both unlock calls come before UpdateSubunitBackupDataDCM, and the data written is
        /// whatever MakeData selects for this client from the marked rows.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
            {
            List<BackupDataDCM> src = _helper.MakeData(d, _configs);

            var dev = (A2300Device)d;
            dev.UnlockControl();
            dev.UnlockSetup();
            dev.UpdateSubunitBackupDataDCM(src);
            }

        /// <summary>
        /// Each row is stamped with its wrapper's IPAddress, then all rows are flattened and sorted
        /// by address and then by subunit. For example, B/1, A/2 and A/1 become A/1, A/2, B/1 when
        /// _comparer orders A before B.
        /// </summary>
        private void FillGridView(List<Wrapper<List<BackupDataDCM>>> data)
            {
            foreach (var f in data)
                {
                foreach (var g in f.Data)
                    {
                    g.IPAddress = f.IPAddress;
                    }
                }

            List<BackupDataDCM> result = data
                .SelectMany(f => f.Data)
                .OrderBy(f => f.IPAddress, _comparer).ThenBy(f => f.SubunitID)
                .ToList();
            // Marks are cleared before the new list is bound, so edits made on the replaced rows
            // are never applied.
            _helper.UnmarkAll();

            _configs = new BindingList<BackupDataDCM>(result);
            dvBackup.DataSource = _configs;
            dvBackup.ClearSelection();
            }

        /// <summary>
        /// If the clicked cell is outside the selection, it becomes the only selected cell and the
        /// current cell. Otherwise, only the selected cells in the clicked column stay selected;
        /// for example, cells in columns 3 and 4 with a click in column 4 leave just the column-4
        /// cells.
        /// </summary>
        private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
            {
            DataGridViewCell cell = dv[columnIndex, rowIndex];

            bool isContained = dv.SelectedCells.Contains(cell);
            if (!isContained)
                {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
                }
            else
                {
                DataGridViewSelectedCellCollection cells = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell f in cells)
                    {
                    f.Selected = f.ColumnIndex == columnIndex;
                    }
                }
            }

        #region Convert

        /// <summary>
        /// Returns true with the energy converter's text for the two energy properties; any other
        /// property passes its value through and returns false, so the grid applies its own
        /// formatting.
        /// </summary>
        private static bool TryFormat(BackupDataDCM config, string propName, object src, out object dest)
            {
            switch (propName)
                {
                case "WhReceived":
                case "WhDelivered":
                    dest = _convEnergy.FormatHandler(src);
                    return (true);

                default:
                    {
                    dest = src;
                    return (false);
                    }
                }
            }

        /// <summary>
        /// Same shape as TryFormat. Non-energy properties come back unchanged with false, which
        /// leaves the grid's default parsing in effect.
        /// </summary>
        private static bool TryParse(BackupDataDCM config, string propName, object src, out object dest)
            {
            switch (propName)
                {
                case "WhReceived":
                case "WhDelivered":
                    dest = _convEnergy.ParseHandler(src);
                    return (true);

                default:
                    {
                    dest = src;
                    return (false);
                    }
                }
            }

        /// <summary>
        /// A null result means the column has no range, and CellEnter then hides the tooltip.
        /// </summary>
        private static IParseProviderRange GetRange(BackupDataDCM config, string propName)
            {
            switch (propName)
                {
                case "WhReceived":
                case "WhDelivered":
                    return (_convEnergy);

                default:
                    return (null);
                }
            }

        #endregion

        #region Events

        private void UsReset_Click(object sender, EventArgs e)
            {
            RefreshMany();
            }

        /// <summary>
        /// The warning must be answered Yes and the password check must return OK; declining either
        /// one leaves the devices untouched.
        /// </summary>
        private void UsApply_Click(object sender, EventArgs e)
            {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                {
                return;
                }

            if (UserAuthority.CheckPassword() != DialogResult.OK)
                {
                return;
                }

            ApplyMany();
            }

        /// <summary>
        /// Does nothing unless the parent is a Panel; otherwise, removal and Dispose run under the
        /// same lock as apply and refresh.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
            {
            var ctrl = Parent as Panel;
            if (ctrl == null)
                {
                return;
                }

            lock (_syncObject)
                {
                ctrl.Controls.Remove(this);
                Dispose();
                }
            }

        private void DvBackup_CellEndEdit(object sender, DataGridViewCellEventArgs e)
            {
            BizBinding.HideToolTip();
            }

        private void DvBackup_CellEnter(object sender, DataGridViewCellEventArgs e)
            {
            var dv = sender as DataGridView;
            if (dv == null)
                {
                return;
                }

            // Every early return below leaves this flag true, so the finally block hides any
            // tooltip left over from a previous cell.
            bool haveToHide = true;
            try
                {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    {
                    return;
                    }

                // The range tooltip is shown only for a single selected cell, never for a
                // multi-cell selection.
                if (dv.SelectedCells.Count != 1)
                    {
                    return;
                    }

                DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.ReadOnly)
                    {
                    return;
                    }

                var config = cell.OwningRow.DataBoundItem as BackupDataDCM;
                if (config == null)
                    {
                    return;
                    }

                IParseProviderRange provider = GetRange(config, cell.OwningColumn.DataPropertyName);
                if (provider == null)
                    {
                    return;
                    }

                haveToHide = false;
                Rectangle r = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // The cell rectangle is relative to the grid, so it is shifted by the grid's
                // position inside panel1, whose 1-pixel padding puts the grid at (1, 1).
                r.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(panel1, r, provider);
                }
            finally
                {
                if (haveToHide)
                    {
                    BizBinding.HideToolTip();
                    }
                }
            }

        /// <summary>
        /// Skips header cells and unbound rows, then delegates to TryFormat using the column's
        /// bound property name.
        /// </summary>
        private void DvBackup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
            {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                {
                return;
                }

            var dv = sender as DataGridView;
            if (dv == null)
                {
                return;
                }

            var config = dv.Rows[e.RowIndex].DataBoundItem as BackupDataDCM;
            if (config == null)
                {
                return;
                }

            bool applied = TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out var value);
            e.Value = value;
            e.FormattingApplied = applied;
            }

        private void DvBackup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
            {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                {
                return;
                }

            if (e.Button != MouseButtons.Right)
                {
                return;
                }

            var dv = sender as DataGridView;
            if (dv == null)
                {
                return;
                }

            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode)
                {
                return;
                }

            // A null value is skipped. A read-only cell is skipped unless its value is an enum.
            if ((cell.Value == null) || (!cell.Value.GetType().IsEnum && (cell.ReadOnly)))
                {
                return;
                }

            // e.X and e.Y are relative to the cell, so subtracting them from the cursor gives the
            // cell's top-left corner on screen; for example, cursor (500, 300) with e.X = 20 and
            // e.Y = 8 gives (480, 292).
            var r = new Rectangle(
                Cursor.Position.X - e.X,
                Cursor.Position.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height);
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            List<DataGridViewCell> source = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // The menu opens only when the column itself is editable, even though the selection
            // may already have been changed above.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
                {
                _menuSameValue.InnerControl.Source = source;
                _menuSameValue.InnerControl.Value = cell.FormattedValue;
                _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                _menuSameValue.Show(r);
                }
            }

        /// <summary>
        /// Converts typed text back to the property's type through TryParse; other columns are left
        /// to the grid's default parsing.
        /// </summary>
        private void DvBackup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
            {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                {
                return;
                }

            var dv = sender as DataGridView;
            if (dv == null)
                {
                return;
                }

            var config = dv.Rows[e.RowIndex].DataBoundItem as BackupDataDCM;
            if (config == null)
                {
                return;
                }

            bool applied = TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out var value);
            e.Value = value;
            e.ParsingApplied = applied;
            }

        private void DvSource_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
            {
            if (!(sender is DataGridView))
                {
                return;
                }

            // For header cells, the order is the background first, then the custom header drawing,
            // then the remaining parts, so the header text lands on top of the drawing.
            if (e.RowIndex < 0)
                {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
                e.Handled = true;
                }
            else
                {
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;
                }
            }

        /// <summary>
        /// Fires for both typed edits and values written by the same-value menu. Each change marks
        /// the property in _helper and colours the cell as changed until the next fill rebuilds the
        /// rows.
        /// </summary>
        private void DvBackup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
            {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                {
                return;
                }

            var dv = sender as DataGridView;
            if (dv == null)
                {
                return;
                }

            var config = dv.Rows[e.RowIndex].DataBoundItem as BackupDataDCM;
            if (config == null)
                {
                return;
                }

            string p = dv.Columns[e.ColumnIndex].DataPropertyName;

            _helper.MarkForChanges(config, p);
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            cell.Style.ApplyStyle(_styleChanged);
            }

        /// <summary>
        /// Replaces the edit box's own context menu with the empty one, so right-clicking while
        /// editing shows nothing.
        /// </summary>
        private void DvBackup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
            {
            e.Control.ContextMenuStrip = cmsEmpty;
            }

        /// <summary>
        /// Acts only when a menu item was clicked. The menu's formatted value is parsed again for
        /// each target cell.
        /// </summary>
        private void MenuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
            {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                {
                return;
                }

            var source = _menuSameValue.InnerControl.Source as List<DataGridViewCell>;
            if (source == null)
                {
                return;
                }

            foreach (DataGridViewCell f in source)
                {
                // Read-only cells in the captured selection are skipped; writing to the others
                // raises CellValueChanged, which marks each row for apply.
                if (f.ReadOnly)
                    {
                    continue;
                    }

                var config = f.OwningRow.DataBoundItem as BackupDataDCM;
                if (config == null)
                    {
                    continue;
                    }

                TryParse(config, f.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out var value);
                f.Value = value;
                }
            }

        #endregion
        }
    }
