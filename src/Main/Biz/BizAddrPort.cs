/*
 * Manages two DataGridViews and their minimaps: one grid holds device addresses, and the other
 * holds serial or TCP port entries for a connection. Rows come from lists, text files, dropped
 * .txt files and clipboard paste. Only address lines that pass RegexAddress are kept from those
 * sources. State is kept in the cells themselves: marker text shows the selected row, Boolean
 * values show checked rows, and Tags hold error flags, connection state or the PortEntry. Most
 * edits run the same sequence: CheckDuplication, a minimap refresh, then the RequestUpdateManager
 * and RequestUpdateData events. Initialize must run before any other member, because the grid and
 * minimap fields stay null until then.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using LanvoNix.Modbus;
using LanvoNix.Presentation;
using LanvoNix.Util;
using System.Runtime.CompilerServices;

namespace LanvoNix.Main.Biz
{
    /// <summary>
    /// Owns only the header checkbox, the empty context menu and the three cell styles. The grids
    /// and minimaps it is given are borrowed, so Dispose leaves them alone.
    /// </summary>
    public sealed class BizAddrPort : IDisposable
    {
        #region static field

        /// <summary>
        /// Dropped file names are lower-cased before this comparison, so ".TXT" files are accepted
        /// as well.
        /// </summary>
        static readonly String EXTENSIONS = ".txt";
        static readonly String MESSAGE_NOT_VALID_ADDRESS = "Invalid address format";
        static readonly String MESSAGE_DUPLICATE_ADDRESS = "Duplicate address";
        /// <summary>
        /// Selection is stored as this marker text in a cell. Every "selected" query and minimap
        /// refresh compares cell values against it.
        /// </summary>
        static readonly String SELECTED = "▶";
        static readonly String NOT_SELECTED = "";

        /// <summary>
        /// Assigned only in Initialize. Every event handler and public method dereferences these
        /// fields.
        /// </summary>
        private DataGridView _gridViewAddr;
        private DataGridView _gridViewPort;
        private UserMinimap _minimapAddr;
        private UserMinimap _minimapPort;

        /// <summary>
        /// Three connection states (unknown or empty, disconnected, connected) share one colour per
        /// state between cell backgrounds and the minimap markers.
        /// </summary>
        private readonly DataGridViewCellStyle _csEmpty;
        private readonly DataGridViewCellStyle _csDisc;
        private readonly DataGridViewCellStyle _csConn;

        #endregion

        #region constructor, deconstructor

        /// <summary>
        /// Each style's selection colour is its base colour passed through BlendWith with
        /// Color.Black and 20, so a selected cell keeps its state hue.
        /// </summary>
        public BizAddrPort()
        {
            _csEmpty = new DataGridViewCellStyle
            {
                BackColor = Color.FromArgb(58,77,92),
                SelectionBackColor = Color.FromArgb(58,77,92).BlendWith(Color.Black, 20)
            };
            _csConn = new DataGridViewCellStyle
            {
                BackColor = Color.FromArgb(74,148,99),
                SelectionBackColor = Color.FromArgb(74,148,99).BlendWith(Color.Black, 20),
            };
            _csDisc = new DataGridViewCellStyle
            {
                BackColor = Color.FromArgb(232,0,76),
                SelectionBackColor = Color.FromArgb(232,0,76).BlendWith(Color.Black, 20),
            };
        }

        /// <summary>
        /// Stores the controls, styles both grids, attaches every handler and adds the select-all
        /// checkbox to the address header. Calling it twice would attach each handler a second
        /// time.
        /// </summary>
        public void Initialize(DataGridView gvAddr, DataGridView gvPort, UserMinimap mmAddr, UserMinimap mmPort)
        {
            _gridViewAddr = gvAddr;
            _gridViewPort = gvPort;
            _minimapAddr = mmAddr;
            _minimapPort = mmPort;

            // Stops the user from resizing rows that exist at this point. Rows added later are not
            // covered by this loop.
            foreach (DataGridViewRow x in _gridViewAddr.Rows) x.Resizable = DataGridViewTriState.False;
            foreach (DataGridViewRow x in _gridViewPort.Rows) x.Resizable = DataGridViewTriState.False;

            // The column indexes used here assume the address grid has at least four columns and
            // the port grid at least two.
            _gridViewAddr.InitializeForMain();
            _gridViewAddr.GridColor = Color.FromArgb(42,52,61);
            _gridViewAddr.Columns[_idxAddr].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            _gridViewPort.InitializeForMain();
            _gridViewPort.GridColor = Color.FromArgb(42,52,61);
            _gridViewPort.Columns[_idxPort].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _gridViewPort.Columns[_idxPort].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // 
            // _gridViewAddr
            // 
            _gridViewAddr.CellEndEdit += new DataGridViewCellEventHandler(DvAddress_CellEndEdit);
            _gridViewAddr.CellMouseClick += new DataGridViewCellMouseEventHandler(DvAddress_CellMouseClick);
            _gridViewAddr.CellPainting += new DataGridViewCellPaintingEventHandler(DvAddress_CellPainting);
            _gridViewAddr.CellFormatting += new DataGridViewCellFormattingEventHandler(DvAddress_CellFormatting);
            _gridViewAddr.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(DvAddress_EditingControlShowing);
            _gridViewAddr.MouseWheel += new MouseEventHandler(DvAddress_MouseWheel);
            _gridViewAddr.SelectionChanged += new EventHandler(DvAddress_SelectionChanged);
            _gridViewAddr.SizeChanged += new EventHandler(DvAddress_SizeChanged);
            _gridViewAddr.DragDrop += new DragEventHandler(DvAddress_DragDrop);
            _gridViewAddr.DragEnter += new DragEventHandler(DvAddress_DragEnter);
            _gridViewAddr.KeyDown += new KeyEventHandler(DvAddress_KeyDown);
            //// 
            //// _gridViewPort
            //// 
            _gridViewPort.CellMouseClick += new DataGridViewCellMouseEventHandler(DvPort_CellMouseClick);
            _gridViewPort.MouseWheel += new MouseEventHandler(DvPort_MouseWheel);
            _gridViewPort.SizeChanged += new EventHandler(DvPort_SizeChanged);
            // 
            // minimaps
            //
            _minimapAddr.SelectionChanged += new EventHandler<IndexEventArgs>(MmAddress_SelectionChanged);
            _minimapPort.SelectionChanged += new EventHandler<IndexEventArgs>(MmPort_SelectionChanged);

            // Draws the port minimap right away so it is not blank before the first AddPortFrom.
            UpdateMinimapPort();
            #region addHeaderCheckBox
            // The Graphics object is needed only to measure the native checkbox glyph, so it is
            // disposed immediately afterwards.
            var g = _gridViewAddr.CreateGraphics();
            var si = CheckBoxRenderer.GetGlyphSize(g, CheckBoxState.CheckedNormal);
            g.Dispose();
            var cb = _cbInner;
            var dv = _gridViewAddr;
            cb.Checked = false;
            cb.Width = si.Width;
            cb.Height = si.Height;
            // Centres the glyph inside the check column header. For example, a 30-pixel column and
            // a 13-pixel glyph give a left offset of (30 - 13) / 2 = 8.
            cb.Left = (_gridViewAddr.Columns[_idxChecked].Width - si.Width) / 2;
            cb.Top = (dv.ColumnHeadersHeight - si.Height) / 2;
            // Toggling the header box copies its state into every row's check cell. A header click
            // in DvAddress_CellMouseClick also routes through this handler.
            cb.CheckedChanged += new EventHandler((ss, ee) =>
            {
                foreach (DataGridViewRow row in dv.Rows)
                {
                    // The new-row placeholder is skipped, so it never gets a checked value.
                    if (row.IsNewRow) continue;
                    row.Cells[_idxChecked].Value = cb.Checked;
                }

                UpdateMinimapAddr();
                UpdateDataDelayed();
            });
            dv.Controls.Add(cb);
            #endregion
        }
        #endregion

        #region public method
        /// <summary>
        /// Rebuilds the port grid from list and marks exactly one row when the list is non-empty.
        /// The marked row is the one matching checkItem, or the first row when checkItem is null or
        /// not found. Each row's PortEntry is kept in the Tag of its marker cell.
        /// </summary>
        public void AddPortFrom(List<PortEntry> list, PortEntry checkItem = null)
        {
            // The two-line description doubles as the identity key: checkItem is matched by this
            // text, not by reference.
            Func<PortEntry, String> getDesc = entry =>
            {
                if (entry.PortType == PortType.Serial)
                {
                    return $"{entry.PortName}\r\n{entry.BaudRate}, D{entry.DataBits}, {entry.Parity.ToString()}, S{(int)entry.StopBits}";
                }
                else
                {
                    return $"{entry.PortName}\r\n{entry.IPAddress}:{entry.PortNumber}";
                }
            };
            var dv = this._gridViewPort;
            dv.Rows.Clear();
            // Clears the grid for a null or empty list, but still refreshes the minimap and
            // notifies the manager, so listeners see that the grid is now empty.
            if (list == null || !(list.Count > 0))
            {
                ((Action)(() =>
                {
                    UpdateMinimapPort();
                    UpdateManager();
                }))();
                return;
            }

            var checkedDesc = String.Empty;
            if (checkItem != null)
            {
                checkedDesc = getDesc(checkItem);
                // If no entry produces the same description, checkItem is dropped and the first
                // row is selected instead.
                var exists = list.Exists(f => getDesc(f) == checkedDesc);
                if (!exists) checkItem = null;
            }

            // already stays true after the first mark, so later rows with an identical description
            // are never marked too.
            var already = false;
            for (int i = 0; i < list.Count; i++)
            {
                var item = list[i];
                var desc = getDesc(item);

                // Example with three entries where checkItem matches the second: row 0 gets "",
                // row 1 gets the marker and sets already, and row 2 falls through to the else
                // branch.
                if (checkItem == null && !already)
                {
                    already = true;
                    dv.Rows.Add(SELECTED, desc);
                }
                else if (checkItem != null && !already)
                {
                    already = desc == checkedDesc;
                    dv.Rows.Add(already ? SELECTED : NOT_SELECTED, desc);
                }
                else
                    dv.Rows.Add(NOT_SELECTED, desc);

                // Index i matches the new row only because the grid was cleared above and rows are
                // added in list order.
                dv.Rows[i].Cells[_idxSelectedPort].Tag = item;
            }

            ((Action)(() =>
            {
                UpdateMinimapPort();
                UpdateManager();
            }))();
        }

        /// <summary>
        /// Numeric values are added as text without being checked against RegexAddress. When not
        /// appending, every row whose value equals the first list element is marked selected.
        /// </summary>
        public void AddAddressFrom(List<UInt32> list, Boolean append = false)
        {
            var dv = _gridViewAddr;
            // first stays null when appending, so appended rows are never marked.
            UInt32? first = null;

            if (!append)
            {
                dv.Rows.Clear();
                first = list.FirstOrDefault();
            }

            foreach(var data in list)
                dv.Rows.Add(false, (first != null && first == data) ? SELECTED : NOT_SELECTED, data.ToString());

            CheckDuplication();
            UpdateMinimapAddr();
            UpdateManager();
            UpdateDataDelayed();

            // Unlike the file overload, the rows are re-sorted with the current ordering once the
            // listeners have been notified.
            dv.Sort(_cmpInner);
        }

        /// <summary>
        /// Lines are trimmed and only those matching RegexAddress are kept. If the file cannot be
        /// read, File.ReadAllLines throws before the grid is touched.
        /// </summary>
        public void AddAddressFrom(String path, Boolean append)
        {
            // Reads the whole file at once, one candidate address per line.
            var addrs = File.ReadAllLines(path).Select(f => f.Trim()).Where(f => RegexAddress.IsMatch(f)).ToList();
            var dv = _gridViewAddr;
            String first = null;

            if (!append)
            {
                dv.Rows.Clear();
                first = addrs.FirstOrDefault();
            }
            foreach (var addr in addrs)
                dv.Rows.Add(false, (first != null && first == addr) ? SELECTED : NOT_SELECTED, addr);

            // Duplicate lines in the file are all added, and CheckDuplication flags every copy
            // after the first.
            CheckDuplication();
            UpdateMinimapAddr();
            UpdateManager();
            UpdateDataDelayed();

        }

        /// <summary>
        /// The two flags choose one of the four OrderState values that the comparer and the header
        /// label use.
        /// </summary>
        public void SortRow(Boolean isAscending, Boolean isAddrFirst)
        {
            OrderState state;
            if (isAddrFirst)
            {
                state = isAscending ? OrderState.AddressFirstAscending : OrderState.AddressFirstDescending;
            }
            else
            {
                state = isAscending ? OrderState.StateFirstAscending : OrderState.StateFirstDescending;
            }
            _cmpInner.Ordering = state;
            _gridViewAddr.Sort(_cmpInner);
        }


        /// <summary>
        /// Colours address cells from the latest device states and records each row's connection
        /// state in the Tag of its check cell. The minimap reads that Tag when it picks marker
        /// colours.
        /// </summary>
        public void UpdateDeviceState(List<DeviceState> items)
        {
            // An empty list leaves every row and the minimap unchanged.
            if (!(items.Count > 0)) return;

            var dv = this._gridViewAddr;
            dv.Rows.OfType<DataGridViewRow>().ToList()
                .ForEach(row =>
                {
                    AResult.Try(() =>
                    {
                        // This tests the row-level ErrorText, not the ErrorText of the address
                        // cell.
                        if (!String.IsNullOrEmpty(row.ErrorText)) return;

                        var addr = row.Cells[_idxAddr].Value as String;
                        // Rows whose address cell has a format or duplication flag are reset to
                        // the empty style and Undetermined, because they are never queried.
                        var errState = row.Cells[_idxAddr].Tag as CheckerErrorState? ?? CheckerErrorState.None;
                        if (errState != CheckerErrorState.None)
                        {
                            row.Cells[_idxAddr].Style.ApplyStyle(this._csEmpty);
                            row.Cells[_idxChecked].Tag = CheckerConnState.Undetermined;
                        }
                        else
                        {
                            // Devices are matched by the exact address string. A row with no match
                            // keeps its previous colour and state.
                            var device = items.Where(f => f.Address == addr).FirstOrDefault();
                            if (device == null) return;

                            // The model number the check read, painted on the address cell.
                            row.Cells[_idxUserState].Value = device.UserState;
                            // The user-state text lives in another column but is drawn by
                            // DvAddress_CellPainting on the address cell, so that cell must be
                            // repainted.
                            dv.InvalidateCell(row.Cells[_idxAddr]);

                            // IsConnected is three-valued: null means no answer yet, false means
                            // disconnected, true means connected.
                            if (device.IsConnected == null)
                            {
                                row.Cells[_idxAddr].Style.ApplyStyle(this._csEmpty);
                                row.Cells[_idxChecked].Tag = CheckerConnState.Undetermined;
                            }
                            else if (device.IsConnected == false)
                            {
                                row.Cells[_idxAddr].Style.ApplyStyle(this._csDisc);
                                row.Cells[_idxChecked].Tag = CheckerConnState.Disconnected;
                            }
                            else
                            {
                                row.Cells[_idxAddr].Style.ApplyStyle(this._csConn);
                                row.Cells[_idxChecked].Tag = CheckerConnState.Connected;
                            }
                        }
                    });
                });
            UpdateMinimapAddr();
        }

        /// <summary>
        /// Marks only the port whose Tag entry equals port under !=. Every other row is reset to
        /// the empty style and Undetermined. A null port returns early and changes nothing.
        /// </summary>
        public void UpdatePortState(PortEntry port, Boolean isConnected = false)
        {
            if (port == null) return;

            var dv = this._gridViewPort;
            dv.Rows.OfType<DataGridViewRow>().ToList()
                .ForEach(row =>
                {
                    AResult.Try(() =>
                    {
                        if (row.IsNewRow) return;
                        var p = row.Cells[_idxSelectedPort].Tag as PortEntry;

                        if (p == null || p != port)
                        {
                            row.Cells[_idxPort].Style.ApplyStyle(_csEmpty);
                            row.Cells[_idxPort].Tag = CheckerConnState.Undetermined;
                        }
                        else
                        {
                            row.Cells[_idxPort].Style.ApplyStyle(isConnected ? _csConn : _csDisc);
                            row.Cells[_idxPort].Tag = isConnected ? CheckerConnState.Connected : CheckerConnState.Disconnected;
                        }
                    });

                });
            UpdateMinimapPort();
        }

        /// <summary>
        /// Resets every port row to the empty style and Undetermined, for use when no port state is
        /// known.
        /// </summary>
        public void UpdatePortState()
        {
            var dv = this._gridViewPort;
            dv.Rows.OfType<DataGridViewRow>().ToList()
                .ForEach(row =>
                {
                    AResult.Try(() =>
                    {
                        if (row.IsNewRow) return;
                        row.Cells[_idxPort].Style.ApplyStyle(_csEmpty);
                        row.Cells[_idxPort].Tag = CheckerConnState.Undetermined;
                    });
                });
            UpdateMinimapPort();
        }

        /// <summary>
        /// Returns null when no row is marked, or when the marked row's address cell carries any
        /// error flag.
        /// </summary>
        public String GetSelectedAddress()
        {
            return _gridViewAddr.Rows.OfType<DataGridViewRow>()
                .Where(f => (f.Cells[_idxSelected].Value as String ?? NOT_SELECTED) == SELECTED && !f.IsNewRow)
                .Select(f => f.Cells[_idxAddr])
                .Where(f => (f.Tag as CheckerErrorState? ?? CheckerErrorState.None) == CheckerErrorState.None)
                .Select(f => f.Value as String)
                .FirstOrDefault();
        }

        /// <summary>
        /// Checked rows whose address has a format or duplication flag are left out, so the result
        /// has no duplicate addresses.
        /// </summary>
        public List<String> GetCheckedAddressList()
        {
            return _gridViewAddr.Rows.OfType<DataGridViewRow>()
                .Where(f => (f.Cells[_idxChecked].Value as Boolean? ?? false) && !f.IsNewRow)
                .Select(f => f.Cells[_idxAddr])
                .Where(f => (f.Tag as CheckerErrorState? ?? CheckerErrorState.None) == CheckerErrorState.None)
                .Select(f => f.Value as String)
                .ToList();
        }

        /// <summary>
        /// Includes unchecked rows, but still leaves out flagged addresses. A null cell value
        /// becomes an empty string.
        /// </summary>
        public List<String> GetAllAddressList()
        {
            return _gridViewAddr.Rows.OfType<DataGridViewRow>()
                .Where(f => !f.IsNewRow)
                .Select(f => f.Cells[_idxAddr])
                .Where(f => (f.Tag as CheckerErrorState? ?? CheckerErrorState.None) == CheckerErrorState.None)
                .Select(f => f.Value as String ?? String.Empty)
                .ToList();
        }

        public PortEntry GetSelectedPort()
        {
            return this._gridViewPort.Rows.OfType<DataGridViewRow>()
                .Where(f => (f.Cells[_idxSelectedPort].Value as String ?? NOT_SELECTED) == SELECTED && !f.IsNewRow)
                .Select(f => f.Cells[_idxSelectedPort].Tag as PortEntry)
                .FirstOrDefault();
        }

        /// <summary>
        /// A row whose marker cell has no PortEntry Tag appears in the list as null.
        /// </summary>
        public List<PortEntry> GetAllPort()
        {
            return this._gridViewPort.Rows.OfType<DataGridViewRow>()
                .Where(f => !f.IsNewRow)
                .Select(f => f.Cells[_idxSelectedPort].Tag as PortEntry)
                .ToList();
        }

        /// <summary>
        /// Single-device mode hides both the check column and the header box, so only the selected
        /// row matters.
        /// </summary>
        public void SetDeviceConnectMode(Boolean isSingle)
        {
            _cbInner.Visible = !isSingle;
            _gridViewAddr.Columns[_idxChecked].Visible = !isSingle;
        }
        #endregion
        #region private method
        #region Event
        /// <summary>
        /// Revalidates an edited address cell. It sets or clears the FormatError bit while keeping
        /// any Duplication bit, then reruns the shared refresh sequence.
        /// </summary>
        private void DvAddress_CellEndEdit(Object sender, DataGridViewCellEventArgs e)
        {
            var dvRow = _gridViewAddr.Rows[e.RowIndex];
            if (dvRow.IsNewRow) return;

            if (!(e.ColumnIndex == _idxAddr)) return;

            // Add Address Special
            var cell = _gridViewAddr.Rows[e.RowIndex].Cells[e.ColumnIndex];

            // Clears the user-state value, so text read for the old address is not painted next to
            // the new one.
            _gridViewAddr.Rows[e.RowIndex].Cells[_idxUserState].Value = null;

            var inputted = cell.Value as String ?? String.Empty;
            var state = cell.Tag as CheckerErrorState? ?? CheckerErrorState.None;
            var isValid = RegexAddress.IsMatch(inputted.Trim());

            if (isValid)
            {
                cell.ErrorText = null;
                // The bitwise operations assume CheckerErrorState is a flags enum. Both error
                // kinds can be set on one cell at the same time.
                cell.Tag = state & ~CheckerErrorState.FormatError;
            }
            else
            {
                cell.ErrorText = MESSAGE_NOT_VALID_ADDRESS;
                cell.Tag = state | CheckerErrorState.FormatError;
                dvRow.Cells[_idxAddr].Style.ApplyStyle(_csEmpty);
            }

            // If there is no valid selection (no row marked, or the marked row is flagged), the
            // edited row is marked selected. Other rows' markers are not cleared here.
            if (GetSelectedAddress() == null)
                dvRow.Cells[_idxSelected].Value = SELECTED;

            CheckDuplication();
            UpdateMinimapAddr();
            UpdateManager();
            UpdateDataDelayed();
        }

        private void DvAddress_CellFormatting(Object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        private void DvAddress_CellMouseClick(Object sender, DataGridViewCellMouseEventArgs e)
        {
            // Three click targets behave differently: a check cell toggles one row, a marker cell
            // moves the single selection, and the address header cycles the sort order.
            if (!(sender is DataGridView dv)) return;

            if (e.Button == MouseButtons.Left)
            {
                if (e.RowIndex >= 0 && e.ColumnIndex == _idxChecked)
                {
                    var isChecked = dv.Rows[e.RowIndex].Cells[_idxChecked].Value as Boolean? ?? false;
                    dv.Rows[e.RowIndex].Cells[_idxChecked].Value = !isChecked;

                    UpdateMinimapAddr();
                    UpdateDataDelayed();
                }
                else if (e.RowIndex < 0 && e.ColumnIndex == _idxChecked)
                {
                    // Flipping the header box fires its CheckedChanged handler, which updates all
                    // rows and does the refreshes.
                    this._cbInner.Checked = !this._cbInner.Checked;
                }
                else if (e.RowIndex >= 0 && e.ColumnIndex == _idxSelected)
                {
                    // Every row, including the new-row placeholder, is rewritten, so exactly one
                    // row carries the marker afterwards.
                    foreach (DataGridViewRow row in dv.Rows)
                        row.Cells[_idxSelected].Value = e.RowIndex == row.Index ? SELECTED : NOT_SELECTED;

                    UpdateMinimapAddr();
                    UpdateDataDelayed();
                }
                else if (e.RowIndex < 0 && e.ColumnIndex == _idxAddr)
                {
                    // Each header click moves to the next OrderState. DvAddress_CellPainting then
                    // draws the matching label on the header.
                    this._cmpInner.SelectNextOrdering();
                    dv.Sort(_cmpInner);
                    UpdateMinimapAddr();
                }
            }
        }

        private void DvAddress_DragDrop(Object sender, DragEventArgs e)
        {
            // Only drops that DvAddress_DragEnter accepted (at least one .txt file) get past this
            // check.
            if (e.Effect != DragDropEffects.All) return;
            if (!e.Data.GetDataPresent(DataFormats.FileDrop)) return;
            if (!(e.Data.GetData(DataFormats.FileDrop) is String[] files)) return;

            // Files with other extensions in the same drop are skipped silently.
            var paths = files.Where(f => Path.GetExtension(f ?? String.Empty).ToLower() == EXTENSIONS).ToList();
            if (!(paths.Count > 0)) return;

            var addrs = new List<String>();
            foreach (var path in paths)
            {
                var items = File.ReadAllLines(path).Select(f => f.Trim()).Where(f => RegexAddress.IsMatch(f));
                addrs.AddRange(items);
            }

            // Distinct removes repeats only within this drop. Repeats of rows already in the grid
            // are flagged by CheckDuplication. One value a column: Mono refuses a row with more
            // values than the grid's four columns.
            foreach (var addr in addrs.Distinct())
                this._gridViewAddr.Rows.Add(false, NOT_SELECTED, addr, String.Empty);

            CheckDuplication();
            UpdateMinimapAddr();
            UpdateManager();
            UpdateDataDelayed();
        }

        private void DvAddress_DragEnter(Object sender, DragEventArgs e)
        {
            // Starts by refusing the drop and allows it only when a .txt file is present, so the
            // cursor shows a refusal for any other data.
            e.Effect = DragDropEffects.None;
            if (!e.Data.GetDataPresent(DataFormats.FileDrop)) return;
            if (!(e.Data.GetData(DataFormats.FileDrop) is String[] files)) return;

            var any = files.Any(f => Path.GetExtension(f ?? String.Empty).ToLower() == EXTENSIONS);
            if (any) e.Effect = DragDropEffects.All;
        }

        private void DvAddress_EditingControlShowing(Object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Replaces the text box's built-in menu with the empty one owned by this class.
            e.Control.ContextMenuStrip = this._cmsEmpty;
        }

        private void DvAddress_KeyDown(Object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.V: // ctrl + v
                    // Requires exactly Ctrl, so Ctrl+Shift+V and plain V do nothing here.
                    if (Control.ModifierKeys != Keys.Control) return;

                    var inputted = Clipboard.GetData(DataFormats.Text) as String ?? String.Empty;
                    // A CRLF line end produces an empty string between '\r' and '\n'. RegexAddress
                    // rejects such strings, so they add no rows.
                    var strs = inputted.Split(new Char[] { '\r', '\n' });
                    foreach (var addr in strs)
                        if (RegexAddress.IsMatch(addr.Trim()))
                            this._gridViewAddr.Rows.Add(false, NOT_SELECTED, addr.Trim());

                    CheckDuplication();
                    UpdateMinimapAddr();
                    UpdateManager();
                    UpdateDataDelayed();
                    break;
                case Keys.Delete:
                    // Several selected cells in one row yield that row more than once. The
                    // Contains check skips a row that has already been removed.
                    var list = this._gridViewAddr.SelectedCells.OfType<DataGridViewCell>().Select(f => f.OwningRow);
                    foreach (var item in list)
                        if (!item.IsNewRow && this._gridViewAddr.Rows.Contains(item))
                            this._gridViewAddr.Rows.Remove(item);

                    CheckDuplication();
                    UpdateMinimapAddr();
                    UpdateManager();
                    UpdateDataDelayed();
                    break;
            }
        }

        /// <summary>
        /// Scrolls one row per wheel event regardless of the size of Delta, and moves the minimap
        /// to the same position.
        /// </summary>
        private void DvAddress_MouseWheel(Object sender, MouseEventArgs e)
        {
            if (e.Delta == 0) return;
            var dv = _gridViewAddr;

            var scrollingRow = dv.FirstDisplayedScrollingRowIndex;
            var displayedRow = dv.DisplayedRowCount(true);
            // Positive Delta (wheel up) moves toward row 0.
            var index = scrollingRow + (e.Delta > 0 ? -1 : 1);

            // Clamps so the last page stays full. For example, 20 rows, 8 visible and the first
            // visible row at 12: scrolling down gives 13, which is clamped back to 12.
            if (index > dv.RowCount - displayedRow) index = dv.RowCount - displayedRow;
            // This lower clamp also covers the case where all rows fit, since RowCount minus the
            // visible count can be negative.
            if (index < 0) index = 0;

            this._minimapAddr.UpdateMinimap(index, displayedRow);
            this._gridViewAddr.FirstDisplayedScrollingRowIndex = index;
            this._gridViewAddr.Focus();
        }

        private void DvAddress_SelectionChanged(Object sender, EventArgs e)
        {
            // While any valid checked row exists, a selection change triggers no refresh. The
            // refresh runs only when nothing is checked.
            var any = _gridViewAddr.Rows.OfType<DataGridViewRow>()
                .Where(f => (f.Cells[_idxChecked].Value as Boolean? ?? false) && !f.IsNewRow)
                .Select(f => f.Cells[_idxAddr])
                .Where(f => (f.Tag as CheckerErrorState? ?? CheckerErrorState.None) == CheckerErrorState.None).Any();
            if (any) return;

            UpdateMinimapAddr();
            UpdateDataDelayed();
        }

        private void DvAddress_SizeChanged(Object sender, EventArgs e)
        {
            Int32 scrollingRow = _gridViewAddr.FirstDisplayedScrollingRowIndex;
            Int32 displayedRow = _gridViewAddr.DisplayedRowCount(true);

            this._minimapAddr.UpdateMinimap(scrollingRow, displayedRow);
            // Row 0 is not reassigned. Any other row still in range is scrolled to again after the
            // resize, and the grid takes focus.
            if (0 < scrollingRow && scrollingRow < _gridViewAddr.RowCount)
            {
                this._gridViewAddr.FirstDisplayedScrollingRowIndex = scrollingRow;
                this._gridViewAddr.Focus();
            }
        }

        /// <summary>
        /// The default cell is painted first, and the address header then has the current sort
        /// label drawn over it, aligned to the right (an address, its model number).
        /// </summary>
        private void DvAddress_CellPainting(Object sender, DataGridViewCellPaintingEventArgs e)
        {
            // The default cell is painted in full first, so the text drawn below goes on top of
            // the normal background and value.
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            // Data rows in the address column get the row's user-state string drawn at the right
            // edge of the cell.
            if (e.RowIndex >= 0 && e.ColumnIndex == _idxAddr && _gridViewAddr.Rows[e.RowIndex].Cells[_idxUserState].Value is String model)
                TextRenderer.DrawText(e.Graphics, model, SystemFonts.SmallCaptionFont, e.CellBounds, Color.Gainsboro, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            // Past this point only the address column header is handled.
            if (e.RowIndex >= 0 || !(e.ColumnIndex == _idxAddr)) return;
            var rect = e.CellBounds;
            rect.Inflate(-2, 0);
            rect.Offset(0, 1);

            var message = String.Empty;
            switch (_cmpInner.Ordering)
            {
                case OrderState.AddressFirstAscending:
                    message = "Addr▲";
                    break;
                case OrderState.AddressFirstDescending:
                    message = "Addr▼";
                    break;
                case OrderState.StateFirstAscending:
                    message = "State▲";
                    break;
                case OrderState.StateFirstDescending:
                    message = "State▼";
                    break;
                default:
                    // Any OrderState outside the four known values throws while the header is
                    // being painted.
                    throw new ApplicationException("Invalid enum value");
            }
            using (Font font = new Font(_gridViewAddr.Font.FontFamily, 8))
            {
                using (Brush brush = new SolidBrush(Color.FromArgb(42,163,232)))
                {
                    using (StringFormat format = new StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
                    {
                        e.Graphics.DrawString(message, font, brush, rect, format);
                    }
                }
            }
        }

        private void DvPort_CellMouseClick(Object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!(sender is DataGridView dv)) return;

            // Clicking the marked port again clears it and leaves no port selected. Clicking any
            // other port moves the single mark to that row.
            if (e.Button == MouseButtons.Left && e.RowIndex >= 0 && e.ColumnIndex == _idxSelectedPort)
            {
                foreach (DataGridViewRow row in dv.Rows)
                {
                    if (e.RowIndex == row.Index)
                    {
                        var c = row.Cells[_idxSelectedPort].Value as String;
                        // The address minimap is refreshed too, along with both notification
                        // events.
                        row.Cells[_idxSelectedPort].Value = String.IsNullOrEmpty(c) ? SELECTED : NOT_SELECTED;
                    }
                    else
                    {
                        row.Cells[_idxSelectedPort].Value = NOT_SELECTED;
                    }
                }

                UpdateMinimapPort();
                UpdateMinimapAddr();
                UpdateManager();
                UpdateDataDelayed();
            }
        }

        private void DvPort_MouseWheel(Object sender, MouseEventArgs e)
        {
            if (e.Delta == 0) return;
            var dv = _gridViewPort;

            Int32 scrollingRow = dv.FirstDisplayedScrollingRowIndex;
            Int32 displayedRow = dv.DisplayedRowCount(true);
            Int32 index = scrollingRow + (e.Delta > 0 ? -1 : 1);

            if (index > dv.RowCount - displayedRow) index = dv.RowCount - displayedRow;
            if (index < 0) index = 0;

            this._minimapPort.UpdateMinimap(index, displayedRow);
            this._gridViewPort.FirstDisplayedScrollingRowIndex = index;
            this._gridViewPort.Focus();
        }

        private void DvPort_SizeChanged(Object sender, EventArgs e)
        {
            Int32 scrollingRow = _gridViewPort.FirstDisplayedScrollingRowIndex;
            Int32 displayedRow = _gridViewPort.DisplayedRowCount(true);

            this._minimapPort.UpdateMinimap(scrollingRow, displayedRow);
            if (0 < scrollingRow && scrollingRow < _gridViewPort.RowCount)
            {
                this._gridViewPort.FirstDisplayedScrollingRowIndex = scrollingRow;
                this._gridViewPort.Focus();
            }
        }

        private void MmAddress_SelectionChanged(Object sender, IndexEventArgs e)
        {
            // Index is applied as an offset from the first visible row, so 0 means no movement.
            if (e.Index == 0) return;

            var dv = _gridViewAddr;
            var scrollingRow = dv.FirstDisplayedScrollingRowIndex;
            var displayedRow = dv.DisplayedRowCount(true);

            var index = scrollingRow + e.Index;
            if (index < 0) index = 0;
            // For example, 20 rows, 8 visible, first visible row 10 and Index 3: 13 is at least
            // 12, so the index is clamped to 11.
            if (index >= (dv.RowCount - displayedRow)) index = dv.RowCount - displayedRow - 1;

            this._minimapAddr.UpdateMinimap(index, displayedRow);
            // Any exception from the assignment is discarded. The minimap has already been moved,
            // and focus still returns to the grid.
            try
            {
                dv.FirstDisplayedScrollingRowIndex = index;
            }
            catch { }
            dv.Focus();
        }

        private void MmPort_SelectionChanged(Object sender, IndexEventArgs e)
        {
            // Same offset and clamp logic as the address minimap, applied to the port grid.
            if (e.Index == 0) return;

            var dv = _gridViewPort;
            var scrollingRow = dv.FirstDisplayedScrollingRowIndex;
            var displayedRow = dv.DisplayedRowCount(true);

            var index = scrollingRow + e.Index;
            if (index < 0) index = 0;
            if (index >= (dv.RowCount - displayedRow)) index = dv.RowCount - displayedRow - 1;

            this._minimapPort.UpdateMinimap(index, displayedRow);
            try
            {
                dv.FirstDisplayedScrollingRowIndex = index;
            }
            catch { }
            dv.Focus();
        }
        #endregion

        #region Utils
        // 중복 체크
        private void CheckDuplication()
        {
            // Recomputes only the Duplication flag. Cells that carry any other error flag are left
            // out entirely, so they are neither flagged nor counted.
            var dv = _gridViewAddr;
            var cells = dv.Rows.OfType<DataGridViewRow>()
                .Select(f => f.Cells[_idxAddr])
                .Where(f => ((f.Tag as CheckerErrorState? ?? CheckerErrorState.None) & (~CheckerErrorState.Duplication)) == CheckerErrorState.None)
                .ToList();
            // GroupBy keeps grid order within each group, so the first cell holding a value is the
            // one treated as original.
            var cache = cells.GroupBy(f => f.Value as String ?? String.Empty, (f, g) => new { Value = f, List = g.ToList() }).ToDictionary(f => f.Value, g => g.List);

            foreach (var cell in cells)
            {
                if (!cache.TryGetValue(cell.Value as String ?? String.Empty, out var list)) continue;

                var index = list.IndexOf(cell);
                if (index < 0) continue;

                var state = cell.Tag as CheckerErrorState? ?? CheckerErrorState.None;
                // With rows "5", "7", "5", the first "5" and the "7" are cleared, and the third
                // row gets the duplicate message and flag.
                if (index == 0)
                {
                    cell.ErrorText = null;
                    cell.Tag = state & ~CheckerErrorState.Duplication;
                }
                else
                {
                    cell.ErrorText = MESSAGE_DUPLICATE_ADDRESS;
                    cell.Tag = state | CheckerErrorState.Duplication;
                }
            }
        }

        private void UpdateManager()
        {
            // Raised on the calling thread. Nothing happens when no handler is attached.
            RequestUpdateManager?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raised immediately with no delay of its own, and skipped when no handler is attached.
        /// </summary>
        private void UpdateDataDelayed()
        {
            RequestUpdateData?.Invoke(this, EventArgs.Empty);
        }

        private void UpdateMinimapAddr()
        {
            var list = _gridViewAddr.Rows.OfType<DataGridViewRow>().ToList();
            var temp = new List<UserMinimapMarker>();
            // One marker per row, including the new-row placeholder. Its colour comes from the
            // connection state stored in the check cell's Tag.
            var newtemp = list.Select(f => new UserMinimapMarker(f.Index, GetAddrMarkerColor(f.Cells[_idxChecked]), UserMinimapMarker.ShapeType.Right));
            temp.AddRange(newtemp);

            // A null selectedIndex is passed on when no row carries the marker.
            var selectedRow = list.FirstOrDefault(f => f.Cells[_idxSelected].Value as String == SELECTED);
            var selectedIndex = selectedRow?.Index;
            var totalCount = list.Count;

            var scrollingRow = _gridViewAddr.FirstDisplayedScrollingRowIndex;
            var displayedRow = _gridViewAddr.DisplayedRowCount(true);
            this._minimapAddr.UpdateMinimap(scrollingRow, displayedRow, selectedIndex, totalCount, temp);
        }

        private void UpdateMinimapPort()
        {
            var list = _gridViewPort.Rows.OfType<DataGridViewRow>().ToList();
            var temp = new List<UserMinimapMarker>();
            var newtemp = list.Select(f => new UserMinimapMarker(f.Index, GetPortMarkerColor(f.Cells[_idxPort]), UserMinimapMarker.ShapeType.Right));
            temp.AddRange(newtemp);

            var selectedRow = list.FirstOrDefault(f => f.Cells[_idxSelectedPort].Value as String == SELECTED);
            var selectedIndex = selectedRow?.Index;
            var totalCount = list.Count;

            var scrollingRow = _gridViewPort.FirstDisplayedScrollingRowIndex;
            var displayedRow = _gridViewPort.DisplayedRowCount(true);
            this._minimapPort.UpdateMinimap(scrollingRow, displayedRow, selectedIndex, totalCount, temp);
        }

        /// <summary>
        /// Accepts whole numbers from 1 to 247 only, with no sign and no leading zero. For example,
        /// "0", "007" and "248" all fail.
        /// </summary>
        private static readonly Regex RegexAddress = new Regex("^([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-3][0-9]|24[0-7])$", RegexOptions.Compiled);

        /// <summary>
        /// Address grid column order: check box, selection marker, address, user-state text.
        /// </summary>
        private readonly Int32 _idxChecked = 0;
        private readonly Int32 _idxSelected = 1;
        private readonly Int32 _idxAddr = 2;
        private readonly Int32 _idxUserState = 3;

        /// <summary>
        /// Port grid column order: selection marker (whose Tag holds the PortEntry), then the
        /// description.
        /// </summary>
        private readonly Int32 _idxSelectedPort = 0;
        private readonly Int32 _idxPort = 1;

        /// <summary>
        /// Created with the instance and placed in the address header by Initialize. It is disposed
        /// by Dispose.
        /// </summary>
        private readonly CheckBox _cbInner = new CheckBox();
        /// <summary>
        /// Shared by the header clicks, SortRow and AddAddressFrom, so every sort uses the current
        /// ordering.
        /// </summary>
        private readonly ComparerOrderState _cmpInner = new ComparerOrderState();

        public event EventHandler RequestUpdateData;
        public event EventHandler RequestUpdateManager;

        private readonly System.Windows.Forms.ContextMenuStrip _cmsEmpty = new System.Windows.Forms.ContextMenuStrip();

        /// <summary>
        /// A missing or non-CheckerConnState Tag falls back to the empty colour.
        /// </summary>
        private Color GetAddrMarkerColor(DataGridViewCell cell)
        {
            var state = cell.Tag as CheckerConnState? ?? CheckerConnState.Undetermined;
            switch (state)
            {
                case CheckerConnState.Disconnected:
                    return _csDisc.BackColor;
                case CheckerConnState.Connected:
                    return _csConn.BackColor;
                default:
                    return _csEmpty.BackColor;
            }
        }

        /// <summary>
        /// Reads the state that UpdatePortState stores in the description cell's Tag.
        /// </summary>
        private Color GetPortMarkerColor(DataGridViewCell cell)
        {
            var state = cell.Tag as CheckerConnState? ?? CheckerConnState.Undetermined;
            switch (state)
            {
                case CheckerConnState.Disconnected:
                    return _csDisc.BackColor;
                case CheckerConnState.Connected:
                    return _csConn.BackColor;
                default:
                    return _csEmpty.BackColor;
            }
        }


        #endregion
        #endregion
        #region IDisposable
        /// <summary>
        /// Disposes only the objects this class created itself. The grid event handlers attached in
        /// Initialize stay attached.
        /// </summary>
        public void Dispose()
        {
            _cbInner.Dispose();
            _cmsEmpty.Dispose();
        }
        #endregion
    }
}
