/*
 * Manages a grid of Modbus TCP device rows (checkbox, selection marker, IPv4 address, alias and up
 * to four level names), a tree of those devices grouped by level, a minimap and a path label.
 * Addresses arrive from string lists, MyAddr records, text files, drag-and-drop or clipboard
 * paste, and each of these paths finishes by running duplicate checks, refreshing the minimap,
 * raising the update events and rebuilding the tree. State updates recolor the address and alias
 * cells and store state enums in cell Tags, which the minimap markers, the sort comparer and the
 * owner-drawn tree icons read back. Initialize has to run before anything else, because every
 * other member uses the controls it stores and the event handlers it hooks. Expanding, collapsing
 * or clicking tree nodes filters or selects grid rows, and clicking a grid row selects the
 * matching tree node.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace LanvoNix.Main.Biz {
    /// <summary>
    /// Couples the grid, tree, minimap and path label into one controller, and answers the
    /// IModbusCompatible check through GetCompatible.
    /// </summary>
    public sealed class BizTreeView : IDisposable, IModbusCompatible {
        /// <summary>
        /// Anchored dotted-quad pattern with each octet 0 to 255 and up to three digits, so
        /// zero-padded octets pass and a value such as 256 fails; leading or trailing spaces fail,
        /// which is why callers trim before matching.
        /// </summary>
        private static readonly Regex RegexIPAddress = new Regex(@"^(?:(?:25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.){3}(?:25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)$", RegexOptions.Compiled);
        /// <summary>
        /// Compared against Path.GetExtension after ToLower, so upper-case ".TXT" files are
        /// accepted as well.
        /// </summary>
        private static readonly string EXTENSIONS = ".txt";
        /// <summary>
        /// Set as the address cell's ErrorText when an edited address fails the pattern.
        /// </summary>
        private static readonly string MESSAGE_NOT_VALID_IP_ADDRESS = "Invalid IP address format";
        /// <summary>
        /// Set as ErrorText on the second and later cells of a group of identical addresses by
        /// CheckDuplication.
        /// </summary>
        private static readonly string MESSAGE_DUPLICATE_IP_ADDRESS = "Duplicate IP address";
        /// <summary>
        /// The tag and alarm messages are joined with newlines into the alias cell tooltip, and the
        /// outer newlines are then trimmed off.
        /// </summary>
        private static readonly string MESSAGE_TAG_NOT_MATCHED = "— Tag information not matched";
        private static readonly string MESSAGE_TOTAL_ALARM_OCCURED = "— Total alarm occured";

        /// <summary>
        /// Prompt text for the confirmation dialog shown by the Delete key handler.
        /// </summary>
        public static readonly string MESSAGE_DELETE_DEVICE = "Are you sure to delete this item?";
        public static readonly string CAPTION_DELETE_DEVICE = "Delete Device";

        /// <summary>
        /// Replaces TreeView.PathSeparator when a node's FullPath is turned into the text of the
        /// path label.
        /// </summary>
        private static readonly string PATH_SEPERATOR = " ▸ ";
        /// <summary>
        /// Shown in the path label when no tree node carries the requested address.
        /// </summary>
        private static readonly string TREE_PATH_NOT_SELECTED = "( Not Selected )";

        /// <summary>
        /// At most one row is meant to hold this marker in the selection column; GetSelectedAddress
        /// and UpdateMinimap look for it.
        /// </summary>
        private static readonly string SELECTED = "▶";
        /// <summary>
        /// Value written into the selection column of every row that is not selected.
        /// </summary>
        private static readonly string NOT_SELECTED = string.Empty;

        /// <summary>
        /// These controls are null until Initialize stores the instances passed in; this class does
        /// not dispose them.
        /// </summary>
        private DataGridView _gridView;
        private UserMinimap _minimap;
        private BufferedTreeView _treeView;
        private UserShapeMulti _usPath;

        //---

        public DaldadexType Alias { get; set; } = DaldadexType.A3700;

        /// <summary>
        /// Cell styles for address and alias states. Each SelectionBackColor is its BackColor
        /// blended 20 toward black, and the minimap and tree markers reuse the BackColor values.
        /// </summary>
        private readonly DataGridViewCellStyle _csEmpty;
        private readonly DataGridViewCellStyle _csDisc;
        /// <summary>
        /// _csConn and _csEqual share the same color, so a connected address and a matching tag
        /// look alike.
        /// </summary>
        private readonly DataGridViewCellStyle _csConn;
        private readonly DataGridViewCellStyle _csIncomp;
        private readonly DataGridViewCellStyle _csNotEqual;
        private readonly DataGridViewCellStyle _csEqual;
        private readonly DataGridViewCellStyle _csAlarm;

        /// <summary>
        /// Outline or fill color for the folder arrows in the tree; selected nodes use
        /// _selectedMarkerColor.
        /// </summary>
        private readonly Color _markerColor;
        private readonly Color _selectedMarkerColor;

        /// <summary>
        /// Raised through UpdateDataDelayed after check, selection or address changes; nothing
        /// happens when no handler is attached.
        /// </summary>
        public event EventHandler RequestUpdateData;
        /// <summary>
        /// Raised through UpdateManager only when the set of addresses changes (load, edit, paste,
        /// drop, delete, tree filter), not on simple checkbox toggles.
        /// </summary>
        public event EventHandler RequestUpdateManager;

        /// <summary>
        /// When this returns true, the key handler ignores paste, copy and delete; leaving it null
        /// counts as unlocked.
        /// </summary>
        public Func<bool> GetLockState { get; set; }

        //---
        public BizTreeView() {
            // The constructor only builds the styles and colors; no control exists until
            // Initialize runs.
            _csEmpty = new DataGridViewCellStyle();
            _csEmpty.BackColor = Color.FromArgb(58, 77, 92);
            _csEmpty.SelectionBackColor = HSVColorEx.BlendWith(_csEmpty.BackColor, Color.Black, 20);

            _csConn = new DataGridViewCellStyle();
            _csConn.BackColor = Color.FromArgb(74, 148, 99);
            _csConn.SelectionBackColor = HSVColorEx.BlendWith(_csConn.BackColor, Color.Black, 20);

            _csDisc = new DataGridViewCellStyle();
            _csDisc.BackColor = Color.FromArgb(232, 0, 76);
            _csDisc.SelectionBackColor = HSVColorEx.BlendWith(_csDisc.BackColor, Color.Black, 20);

            _csIncomp = new DataGridViewCellStyle();
            _csIncomp.BackColor = Color.FromArgb(47, 82, 143);
            _csIncomp.SelectionBackColor = HSVColorEx.BlendWith(_csIncomp.BackColor, Color.Black, 20);

            _csNotEqual = new DataGridViewCellStyle();
            _csNotEqual.BackColor = Color.DarkOrange;
            _csNotEqual.SelectionBackColor = HSVColorEx.BlendWith(_csNotEqual.BackColor, Color.Black, 20);

            _csEqual = new DataGridViewCellStyle();
            _csEqual.BackColor = Color.FromArgb(74, 148, 99);
            _csEqual.SelectionBackColor = HSVColorEx.BlendWith(_csEqual.BackColor, Color.Black, 20);

            _csAlarm = new DataGridViewCellStyle();
            _csAlarm.BackColor = Color.DarkViolet;
            _csAlarm.SelectionBackColor = HSVColorEx.BlendWith(_csAlarm.BackColor, Color.Black, 20);

            _markerColor = Color.FromArgb(79, 129, 189);
            _selectedMarkerColor = Color.White;
        }

        /// <summary>
        /// Reads holding registers and switches on the first value. 3700 returns true. 3701 leads
        /// to a second, expanded read whose first buffer entry must equal MapModbusType.A3700.
        /// Every other value, and any exception such as a failed connection, returns false.
        /// </summary>
        public bool GetCompatible(ModbusTcpClient d) {
            try {
                var blockEm = d.ReadHoldingRegisters(1, 1);
                var result = blockEm[0];

                switch (result) {
                    case 3701:
                        // The endpoint port is passed on only when it is AddressPair.DefaultPort
                        // or 503; any other port is replaced by AddressPair.DefaultPort.
                        int port = d.IpEndpoint.Port;
                        if (port != AddressPair.DefaultPort && port != 503)
                            port = AddressPair.DefaultPort;

                        var unit = new ModbusBrickUnitReadWrite(0, 0xFFFC, 3, (ushort)port, 1);
                        // After this read, the result is taken from the first entry of
                        // unit.BlockRead.Buffer and cast to MapModbusType.
                        d.ReadWriteExpandedMultiblockRegisters(unit.GetReadBlocks().ToArray());

                        var curKind = (MapModbusType)unit.BlockRead.Buffer[0];

                        return curKind == MapModbusType.A3700;
                    case 3700:
                        return true;
                    default:
                        return false;
                }
            }
            catch {
                // The catch has no filter, so read errors of any kind make the device count as
                // incompatible rather than failing the caller.
                return false;
            }
        }

        //---

        private readonly int _idxChecked = 0;
        /// <summary>
        /// Column positions match the argument order of every Rows.Add call: checked, selected,
        /// address, alias, then levels 1 to 4. _idxUserState is touched only by the address edit
        /// handler, which clears it.
        /// </summary>
        private readonly int _idxSelected = 1;
        private readonly int _idxAddr = 2;
        private readonly int _idxAlias = 3;
        private readonly int _idxLevel1 = 4;
        private readonly int _idxLevel2 = 5;
        private readonly int _idxLevel3 = 6;
        private readonly int _idxLevel4 = 7;
        private readonly int _idxUserState = 8;

        /// <summary>
        /// Header checkbox laid over the checked column header; toggling it writes its state into
        /// every non-new row.
        /// </summary>
        private readonly CheckBox _cbInner = new CheckBox();
        /// <summary>
        /// Row sorter; its Ordering also decides the label drawn in the address header by the
        /// CellPainting handler.
        /// </summary>
        private readonly ComparerOrderState _cmpInner = new ComparerOrderState();
        /// <summary>
        /// Orders the result of GetCheckedAddressList.
        /// </summary>
        private readonly ComparerIPAddress _cmpString = new ComparerIPAddress();
        /// <summary>
        /// Empty menu handed to every editing control, replacing the default context menu of the
        /// cell editor.
        /// </summary>
        private readonly ContextMenuStrip _cmsEmpty = new ContextMenuStrip();

        //---

        public void Initialize(DataGridView gv, UserMinimap mm, BufferedTreeView tv, UserShapeMulti us) {
            // Stores the controls for all later calls; the other public methods assume these
            // fields are set.
            _gridView = gv;
            _minimap = mm;
            _treeView = tv;
            _usPath = us;

            // RowTemplate의 Resizable을 강제 비활성화 (재설정이 되지 않음)
            foreach (DataGridViewRow row in _gridView.Rows)
                row.Resizable = DataGridViewTriState.False;

            // Built-in copy is disabled; Ctrl+C is handled in the key handler, which copies only
            // the address column.
            _gridView.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            _gridView.InitializeForMain();
            _gridView.GridColor = Color.FromArgb(42, 52, 61);

            // The address header text is left-aligned, and the CellPainting handler draws the sort
            // label right-aligned in the same cell.
            _gridView.Columns[_idxAddr].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            _gridView.CellEndEdit += _gridView_CellEndEdit;
            _gridView.CellMouseClick += _gridView_CellMouseClick;
            _gridView.CellPainting += _gridView_CellPainting;
            _gridView.CellFormatting += _gridView_CellFormatting;
            _gridView.EditingControlShowing += _gridView_EditingControlShowing;
            _gridView.MouseWheel += _gridView_MouseWheel;
            _gridView.SelectionChanged += _gridView_SelectionChanged;
            _gridView.SizeChanged += _gridView_SizeChanged;
            _gridView.DragDrop += _gridView_DragDrop;
            _gridView.DragEnter += _gridView_DragEnter;
            _gridView.KeyDown += _gridView_KeyDown;

            // Minimap clicks scroll the grid through mmIPAddress_SelectionChanged.
            _minimap.SelectionChanged += mmIPAddress_SelectionChanged;

            // OwnerDrawAll hands all drawing (background, arrows, markers, text) to
            // _treeView_DrawNode.
            _treeView.DrawMode = TreeViewDrawMode.OwnerDrawAll;
            // Nodes are kept ordered by ComparerTreeNode, so new folders and devices are inserted
            // in sorted order.
            _treeView.TreeViewNodeSorter = new ComparerTreeNode() { ListBottom = new List<string>() };
            _treeView.AfterExpand += _treeView_AfterExpand;
            _treeView.AfterCollapse += _treeView_AfterCollapse;
            _treeView.DrawNode += _treeView_DrawNode;
            _treeView.NodeMouseClick += _treeView_NodeMouseClick;

            // Measures the checkbox glyph so the header checkbox can be centered. With a column
            // width of 30 and a glyph width of 13, Left is (30 - 13) / 2 = 8 after integer
            // division.
            var g = _gridView.CreateGraphics();
            var sz = CheckBoxRenderer.GetGlyphSize(g, System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal);
            g.Dispose();

            var cb = _cbInner;
            var dv = _gridView;

            cb.Checked = false;
            cb.Width = sz.Width;
            cb.Height = sz.Height;
            cb.Left = (_gridView.Columns[_idxChecked].Width - sz.Width) / 2;
            cb.Top = (dv.ColumnHeadersHeight - sz.Height) / 2;
            // Fires whether the header checkbox is clicked directly or toggled by the header-cell
            // click in _gridView_CellMouseClick. The new row is skipped so it does not get a
            // value.
            cb.CheckedChanged += (ss, ee) => {
                foreach (DataGridViewRow row in dv.Rows) {
                    if (row.IsNewRow)
                        continue;

                    row.Cells[_idxChecked].Value = cb.Checked;
                }

                // Only the minimap and data request follow; the manager event is not raised,
                // because the address set did not change.
                UpdateMinimap();
                UpdateDataDelayed();
            };

            // Adding the checkbox as a child of the grid makes it float over the header cell.
            dv.Controls.Add(cb);
        }

        /// <summary>
        /// Without append, the grid is cleared and the first list entry becomes the selected row.
        /// With append, selected stays null, so every new row is added unselected. Only the address
        /// column is filled.
        /// </summary>
        public void AddAddressFrom(List<string> list, bool append = false) {
            string selected = null;

            // append 모드가 아니면 리스트 초기화
            if (!append) {
                _gridView.Rows.Clear();
                // An empty list leaves selected null, so the cleared grid has no selected row.
                selected = list.FirstOrDefault();
            }

            // Duplicate strings in the list each get a row; CheckDuplication then flags every copy
            // after the first.
            foreach (string a in list)
                _gridView.Rows.Add(false, a == selected ? SELECTED : NOT_SELECTED, a);

            CheckDuplication();
            UpdateMinimap();
            UpdateManager();
            UpdateDataDelayed();

            // Sorting runs after the state checks, so duplicate flags follow the grid order from
            // before the sort.
            _gridView.Sort(_cmpInner);
            UpdateTreeView();
        }

        /// <summary>
        /// Always replaces the whole grid. Each MyAddr's numeric address becomes text through
        /// BitConverter.GetBytes, which GetMyAddrList reverses with BitConverter.ToUInt32 using the
        /// same byte order.
        /// </summary>
        public void AddAddressFrom(List<MyAddr> list) {
            _gridView.Rows.Clear();

            var p = list
                .Select(f => new { Data = f, AddrString = new IPAddress(BitConverter.GetBytes(f.IPAddress)).ToString() })
                .ToList();
            // Selection is matched by reference to the first projected item, so only the first
            // record is marked even if a later one holds the same address.
            var selected = p.FirstOrDefault();

            foreach (var a in p)
                _gridView.Rows.Add(false, a == selected ? SELECTED : NOT_SELECTED, a.AddrString, a.Data.Alias, a.Data.Level1, a.Data.Level2, a.Data.Level3, a.Data.Level4);

            CheckDuplication();
            UpdateMinimap();
            UpdateManager();
            UpdateDataDelayed();

            _gridView.Sort(_cmpInner);
            UpdateTreeView();
        }

        /// <summary>
        /// Each line is trimmed and split on commas or tabs, and each field is trimmed. The first
        /// field matching the address pattern becomes the address, and the remaining fields in
        /// order become alias and levels 1 to 4; missing fields stay null. Lines with no matching
        /// field are dropped, and file read errors propagate to the caller.
        /// </summary>
        public void AddAddressFrom(string filePath, bool append) {
            // append 모드가 아니면 리스트 초기화
            if (!append)
                _gridView.Rows.Clear();

            var p = File.ReadAllLines(filePath)
                .Select(f => f.Trim().Split(new[] { ",", "\t" }, StringSplitOptions.None).Select(h => h.Trim()).ToList())
                .Select(f => {
                    var addr = f.Where(g => RegexIPAddress.IsMatch(g)).FirstOrDefault();
                    if (addr == null)
                        return null;

                    // Remove deletes only the first field equal to the address. For a line "Room
                    // A,<addr>,Floor1", alias is "Room A", Lv1 is "Floor1" and Lv2 to Lv4 are
                    // null.
                    var others = f.ToList();
                    others.Remove(addr);

                    return new {
                        Addr = addr,
                        Alias = others.ElementAtOrDefault(0),
                        Lv1 = others.ElementAtOrDefault(1),
                        Lv2 = others.ElementAtOrDefault(2),
                        Lv3 = others.ElementAtOrDefault(3),
                        Lv4 = others.ElementAtOrDefault(4)
                    };
                })
                .Where(f => f != null)
                .ToList();
            // In append mode no row from the file is selected; otherwise the first parsed line is.
            // This overload does not re-sort the grid.
            var selected = append ? null : p.FirstOrDefault();
            foreach (var a in p)
                _gridView.Rows.Add(false, a == selected ? SELECTED : NOT_SELECTED, a.Addr, a.Alias, a.Lv1, a.Lv2, a.Lv3, a.Lv4);

            CheckDuplication();
            UpdateMinimap();
            UpdateManager();
            UpdateDataDelayed();
            UpdateTreeView();
        }

        /// <summary>
        /// A null or empty list returns before any row or the minimap is touched. Otherwise each
        /// row's color comes from its own DeviceState, matched by exact address string.
        /// </summary>
        public void UpdateAddressState(List<DeviceState> list) {
            if (list == null)
                return;
            if (list.Count <= 0)
                return;

            _gridView.Rows
                .OfType<DataGridViewRow>()
                .ToList()
                .ForEach(row => {
                    if (row.IsNewRow)
                        return;
                    AResult.Try(() => {
                        var addrString = row.Cells[_idxAddr].Value as string ?? string.Empty;
                        // A cell with no Tag yields the zero value of CheckerErrorState. Any set
                        // flag (format or duplication) resets both cells to the empty style and
                        // undetermined or none state.
                        var lastState = (row.Cells[_idxAddr].Tag as CheckerErrorState?) ?? 0;

                        if (lastState != CheckerErrorState.None) {
                            row.Cells[_idxAddr].Style.ApplyStyle(_csEmpty);
                            row.Cells[_idxChecked].Tag = CheckerConnState.Undetermined;

                            row.Cells[_idxAlias].Style.ApplyStyle(_csEmpty);
                            row.Cells[_idxAlias].Tag = CheckerTagState.None;

                            return;
                        }

                        // When no DeviceState matches this row's address, its cells keep their
                        // previous style and state.
                        var r = list.Where(f => f.Address == addrString).FirstOrDefault();
                        if (r == null)
                            return;

                        // The connection state is chosen by the configured Alias device type. The
                        // result is stored in the checked column's Tag, which GetConnStateColor,
                        // UpdateAliasState and UpdateTreeView read back.
                        var stateA = r.GetConnState(Alias);

                        switch (stateA) {
                            case CheckerConnState.Undetermined:
                                row.Cells[_idxAddr].Style.ApplyStyle(_csEmpty);
                                row.Cells[_idxChecked].Tag = CheckerConnState.Undetermined;

                                row.Cells[_idxAlias].Style.ApplyStyle(_csEmpty);
                                row.Cells[_idxAlias].Tag = CheckerTagState.None;

                                break;
                            case CheckerConnState.Disconnected:
                                row.Cells[_idxAddr].Style.ApplyStyle(_csDisc);
                                row.Cells[_idxChecked].Tag = CheckerConnState.Disconnected;

                                row.Cells[_idxAlias].Style.ApplyStyle(_csEmpty);
                                row.Cells[_idxAlias].Tag = CheckerTagState.None;

                                break;
                            case CheckerConnState.Incompatible:
                                row.Cells[_idxAddr].Style.ApplyStyle(_csIncomp);
                                row.Cells[_idxChecked].Tag = CheckerConnState.Incompatible;

                                row.Cells[_idxAlias].Style.ApplyStyle(_csEmpty);
                                row.Cells[_idxAlias].Tag = CheckerTagState.None;

                                break;
                            case CheckerConnState.Connected:
                                row.Cells[_idxAddr].Style.ApplyStyle(_csConn);
                                row.Cells[_idxChecked].Tag = CheckerConnState.Connected;

                                var aliasT = row.Cells[_idxAlias].Value as string ?? string.Empty;
                                var aliasD = string.Empty;
                                bool isTotalAlarmOccured = false;

                                // The alias is compared against the UserArea cached by SharedA3700
                                // for this address; with no cached data, both the device alias and
                                // the alarm default to empty and false.
                                var dataF = SharedA3700.GetData(addrString);
                                if (dataF != null) {
                                    aliasD = dataF.UserArea ?? string.Empty;
                                    isTotalAlarmOccured = dataF.TotalAlarm ?? false;
                                }

                                // The comparison trims both sides, so "Pump " and "Pump" count as
                                // equal.
                                bool isEqual = aliasT.Trim() == aliasD.Trim();
                                string message = string.Empty;
                                if (!isEqual)
                                    message += MESSAGE_TAG_NOT_MATCHED + Environment.NewLine;
                                if (isTotalAlarmOccured)
                                    message += MESSAGE_TOTAL_ALARM_OCCURED + Environment.NewLine;

                                // An alarm takes priority over the tag comparison. Alarm with a
                                // mismatch shows the alarm style, with a tooltip listing both
                                // messages on two lines.
                                row.Cells[_idxAlias].Style.ApplyStyle(isTotalAlarmOccured ? _csAlarm : isEqual ? _csEqual : _csNotEqual);
                                row.Cells[_idxAlias].Tag = isTotalAlarmOccured ? CheckerTagState.Alarm : isEqual ? CheckerTagState.Matched : CheckerTagState.NotMatched;
                                row.Cells[_idxAlias].ToolTipText = message.Trim(Environment.NewLine.ToCharArray());

                                break;
                        }
                    }, true);
                });

            // The minimap is redrawn once after all rows, because its markers read the state Tags
            // set above.
            UpdateMinimap();
        }

        /// <summary>
        /// Copies IsConnected from the matching DeviceState onto each device node's MyNode; a null
        /// IsConnected counts as disconnected. Folder nodes have no MyNode and are skipped.
        /// </summary>
        public void UpdateTreeViewState(List<DeviceState> list) {
            if (list == null)
                return;
            if (list.Count <= 0)
                return;

            foreach (var node in GetAllNodes(_treeView.Nodes)) {
                var d = node.Tag as MyNode;
                if (d == null)
                    continue;

                var s = list.Where(f => f.Address == d.IPAddress)
                    .FirstOrDefault();
                if (s == null)
                    continue;

                d.IsConnected = s.IsConnected ?? false;
            }

            // Refresh and Invalidate force _treeView_DrawNode to repaint the marker colors from
            // the updated IsConnected values.
            _treeView.Refresh();
            _treeView.Invalidate(true);
        }

        /// <summary>
        /// With a null list, the addresses come from ManagerTcpClient and the total-alarm data is
        /// refreshed through SharedA3700.Update, whose returned list names the addresses to
        /// recolor. Unlike UpdateAddressState, this does not redraw the minimap.
        /// </summary>
        public void UpdateAliasState(List<string> list) {
            if (list == null) {
                var li = ManagerTcpClient.GetIPAddresses();
                list = SharedA3700.Update(li, SharedTypeA3700.TotalAlarm, true);
            }
            if (list == null)
                return;
            if (list.Count() <= 0)
                return;

            _gridView.Rows
                .OfType<DataGridViewRow>()
                .ToList()
                .ForEach(row => {
                    if (row.IsNewRow)
                        return;
                    AResult.Try(() => {
                        // Rows are skipped based on the row-level ErrorText, not the address
                        // cell's ErrorText set by the edit and duplicate checks.
                        if (!string.IsNullOrEmpty(row.ErrorText))
                            return;

                        var addrString = row.Cells[_idxAddr].Value as string ?? string.Empty;
                        // Connection state is taken from the checked column Tag written by
                        // UpdateAddressState; a row that is not connected has only its alias cell
                        // reset.
                        var sColor = (row.Cells[_idxChecked].Tag as CheckerConnState?) ?? 0;

                        if (sColor != CheckerConnState.Connected) {
                            row.Cells[_idxAlias].Style.ApplyStyle(_csEmpty);
                            row.Cells[_idxAlias].Tag = CheckerTagState.None;

                            return;
                        }

                        var item = list
                            .Where(f => f == addrString)
                            .FirstOrDefault();
                        // Rows whose address is not in the list keep their previous alias style,
                        // which lets the alias edit handler recolor just one row.
                        if (item == null)
                            return;

                        var aliasT = row.Cells[_idxAlias].Value as string ?? string.Empty;
                        var aliasD = string.Empty;
                        bool isTotalAlarmOccured = false;

                        var data = SharedA3700.GetData(addrString);
                        if (data != null) {
                            aliasD = data.UserArea ?? string.Empty;
                            isTotalAlarmOccured = data.TotalAlarm ?? false;
                        }

                        bool isEqual = aliasT.Trim() == aliasD.Trim();
                        string message = string.Empty;
                        if (!isEqual)
                            message += MESSAGE_TAG_NOT_MATCHED + Environment.NewLine;
                        if (isTotalAlarmOccured)
                            message += MESSAGE_TOTAL_ALARM_OCCURED + Environment.NewLine;

                        row.Cells[_idxAlias].Style.ApplyStyle(isTotalAlarmOccured ? _csAlarm : isEqual ? _csEqual : _csNotEqual);
                        row.Cells[_idxAlias].Tag = isTotalAlarmOccured ? CheckerTagState.Alarm : isEqual ? CheckerTagState.Matched : CheckerTagState.NotMatched;
                        row.Cells[_idxAlias].ToolTipText = message.Trim(Environment.NewLine.ToCharArray());
                    }, true);
                });
        }

        /// <summary>
        /// Finds the first device node whose MyNode address equals ipSelected and splits its path
        /// across the two label texts. For a device under "B1" then "F2", Text becomes "B1 ▸ F2 ▸ "
        /// and TextSub becomes " ▸ " plus the node text.
        /// </summary>
        public void UpdateNodePath(string ipSelected) {
            var nodePath = GetAllNodes(_treeView.Nodes)
                .Select(f => new { Node = f, Data = f.Tag as MyNode })
                .Where(f => f.Data != null && f.Data.IPAddress == ipSelected)
                .FirstOrDefault();

            if (nodePath != null) {
                if (nodePath.Node.Parent == null) {
                    // A device with no level names sits at the root, so its whole text goes into
                    // Text and TextSub is emptied.
                    var value = nodePath.Node.FullPath.Replace(nodePath.Node.TreeView.PathSeparator, PATH_SEPERATOR);

                    _usPath.Text = value;
                    _usPath.TextSub = string.Empty;
                    _usPath.Tag = nodePath.Node;
                }
                else {
                    var value = (nodePath.Node.Parent.FullPath.Replace(nodePath.Node.TreeView.PathSeparator, PATH_SEPERATOR) + PATH_SEPERATOR);
                    var valueSub = (PATH_SEPERATOR + nodePath.Node.Text);

                    _usPath.Text = value;
                    _usPath.TextSub = valueSub;
                    _usPath.Tag = nodePath.Node;
                }
            }
            else {
                // No match, including a null ipSelected, shows the placeholder and clears the Tag.
                _usPath.Text = TREE_PATH_NOT_SELECTED;
                _usPath.TextSub = string.Empty;
                _usPath.Tag = null;
            }
        }

        /// <summary>
        /// Maps the two flags onto the four orderings and re-sorts; the header label follows on the
        /// next paint, since CellPainting reads _cmpInner.Ordering.
        /// </summary>
        public void SortRow(bool isAscending, bool isAddrFirst) {
            OrderState order;
            if (isAddrFirst) {
                order = isAscending
                    ? OrderState.AddressFirstAscending
                    : OrderState.AddressFirstDescending;
            }
            else {
                order = isAscending
                    ? OrderState.StateFirstAscending
                    : OrderState.StateFirstDescending;
            }

            _cmpInner.Ordering = order;
            _gridView.Sort(_cmpInner);
        }

        /// <summary>
        /// Excludes the new row and every address cell carrying any error flag. The first copy of a
        /// duplicated address is still included, because CheckDuplication flags only the later
        /// copies.
        /// </summary>
        public List<string> GetAllAddressList() {
            return _gridView.Rows
                .OfType<DataGridViewRow>()
                .Where(f => !f.IsNewRow)
                .Select(f => f.Cells[_idxAddr])
                .Where(f => ((f.Tag as CheckerErrorState?) ?? 0) == CheckerErrorState.None)
                .Select(f => f.Value as string)
                .ToList();
        }
        /// <summary>
        /// Same filter as GetAllAddressList, restricted to checked rows and ordered by
        /// ComparerIPAddress.
        /// </summary>
        public List<string> GetCheckedAddressList() {
            return _gridView.Rows
                .OfType<DataGridViewRow>()
                .Where(f => (f.Cells[_idxChecked].Value as bool?) ?? false)
                .Where(f => !f.IsNewRow)
                .Select(f => f.Cells[_idxAddr])
                .Where(f => ((f.Tag as CheckerErrorState?) ?? 0) == CheckerErrorState.None)
                .Select(f => f.Value as string)
                .OrderBy(f => f, _cmpString)
                .ToList();
        }
        /// <summary>
        /// Returns null when no row holds the marker, or when the marked row's address carries an
        /// error flag.
        /// </summary>
        public string GetSelectedAddress() {
            return _gridView.Rows
                .OfType<DataGridViewRow>()
                .Where(f => (f.Cells[_idxSelected].Value as string ?? NOT_SELECTED) == SELECTED)
                .Where(f => !f.IsNewRow)
                .Select(f => f.Cells[_idxAddr])
                .Where(f => ((f.Tag as CheckerErrorState?) ?? 0) == CheckerErrorState.None)
                .Select(f => f.Value as string)
                .FirstOrDefault();
        }
        /// <summary>
        /// Converts rows back to MyAddr records. A row is dropped when AResult.Try reports it
        /// invalid or when the address fails the pattern or IPAddress.TryParse. Error flags are not
        /// checked, so duplicated addresses appear once for each row that holds them.
        /// </summary>
        public List<MyAddr> GetMyAddrList() {
            var result = _gridView.Rows
                .OfType<DataGridViewRow>()
                .Where(f => !f.IsNewRow)
                .Select(f => AResult.Try(() => {
                    var addrStr = f.Cells[_idxAddr].Value as string;

                    if (!RegexIPAddress.IsMatch(addrStr))
                        return null;

                    IPAddress address = null;
                    if (!IPAddress.TryParse(addrStr, out address))
                        return null;

                    // GetAddressBytes gives the octets in order, and ToUInt32 reads them in
                    // machine byte order, mirroring BitConverter.GetBytes in the MyAddr overload
                    // of AddAddressFrom.
                    byte[] b = address.GetAddressBytes();
                    uint n = BitConverter.ToUInt32(b, 0);

                    var level1 = f.Cells[_idxLevel1].Value as string ?? string.Empty;
                    var level2 = f.Cells[_idxLevel2].Value as string ?? string.Empty;
                    var level3 = f.Cells[_idxLevel3].Value as string ?? string.Empty;
                    var level4 = f.Cells[_idxLevel4].Value as string ?? string.Empty;
                    var alias = f.Cells[_idxAlias].Value as string ?? string.Empty;

                    return new MyAddr() { Level1 = level1, Level2 = level2, Level3 = level3, Level4 = level4, Alias = alias, IPAddress = n };
                }, false))
                .Where(f => f.IsValid && f.Data != null)
                .Select(f => f.Data)
                .ToList();

            return result;
        }

        /// <summary>
        /// Rebuilds the tree in place: adds folders and devices for every valid row, then removes
        /// device nodes whose MyNode is no longer requested along with folders left empty, and
        /// finally expands the nodes whose FullPath appears in nodeList.
        /// </summary>
        public void UpdateTreeView(List<string> nodeList = null) {
            // Snapshot of the existing node tags, taken before new nodes are added, so it lists
            // only what was there before this call.
            var exists = GetAllNodes(_treeView.Nodes)
                .Select(f => f.Tag)
                .OfType<MyNode>()
                .ToList();

            var req = _gridView.Rows
                .OfType<DataGridViewRow>()
                .Where(f => !f.IsNewRow)
                .Where(f => string.IsNullOrEmpty(f.Cells[_idxAddr].ErrorText))
                .Select(f => {
                    var d = new MyNode();
                    d.IPAddress = f.Cells[_idxAddr].Value as string ?? string.Empty;
                    d.Alias = f.Cells[_idxAlias].Value as string ?? string.Empty;
                    d.Level1 = f.Cells[_idxLevel1].Value as string ?? string.Empty;
                    d.Level2 = f.Cells[_idxLevel2].Value as string ?? string.Empty;
                    d.Level3 = f.Cells[_idxLevel3].Value as string ?? string.Empty;
                    d.Level4 = f.Cells[_idxLevel4].Value as string ?? string.Empty;

                    // Connection is read from the checked column Tag, the same place
                    // UpdateAddressState writes it.
                    d.IsConnected = ((f.Cells[_idxChecked].Tag as CheckerConnState?) ?? 0) == CheckerConnState.Connected;

                    return d;
                })
                .Where(f => f.IPAddress != string.Empty)
                .ToList();

            // 리스트 추가
            foreach (var pr in req) {
                var levels = new List<string>();
                // Empty levels are skipped rather than kept as blank folders, so Level1 "" with
                // Level2 "X" puts folder X at the root.
                if (!string.IsNullOrEmpty(pr.Level1))
                    levels.Add(pr.Level1);
                if (!string.IsNullOrEmpty(pr.Level2))
                    levels.Add(pr.Level2);
                if (!string.IsNullOrEmpty(pr.Level3))
                    levels.Add(pr.Level3);
                if (!string.IsNullOrEmpty(pr.Level4))
                    levels.Add(pr.Level4);

                var lst = _treeView.Nodes;
                foreach (var lv in levels) {
                    // Folders are matched by exact text among siblings only, so equal names under
                    // different parents stay separate.
                    var node = lst.OfType<TreeNode>().Where(f => f.Text == lv).FirstOrDefault();
                    if (node == null) {
                        // Folder nodes carry no Tag, which keeps them out of every MyNode filter
                        // and makes DrawNode draw them as arrows when they have children.
                        node = new TreeNode(lv);
                        lst.Add(node);
                    }

                    lst = node.Nodes;
                }

                // IP주소 입력 (추가)
                var name = string.IsNullOrWhiteSpace(pr.Alias)
                    ? pr.IPAddress
                    : string.Format("{0} ({1})", pr.Alias, pr.IPAddress);

                // When a leaf with the same text already exists, it keeps its older MyNode Tag and
                // the new one is not attached.
                var a = lst.OfType<TreeNode>().Where(f => f.Text == name).FirstOrDefault();
                if (a == null) {
                    a = new TreeNode(name);
                    a.Tag = pr;
                    lst.Add(a);
                }
            }

            // 제외되는 리스트 찾고
            var excepts = exists.Except(req).ToList();

            // 해당 노드 전체 찾기 
            var nodes = GetAllNodes(_treeView.Nodes)
                .Select(f => new { Node = f, Tag = f.Tag as MyNode })
                .Where(f => excepts.Contains(f.Tag)).ToList();

            // 빈 폴더 제외 리스트 찾기
            var p = nodes.SelectMany(f => GetParentNodes(f.Node)).Distinct();
            // Deepest ancestors come first, so a child folder is removed before its parent is
            // tested. Removing the only device under A then B empties B (level 1) first, and A
            // (level 0) then has no nodes left.
            var otherEmpties = p.OrderByDescending(f => f.Level).ToList();

            // 해당 노드 삭제 
            foreach (var node in nodes) {
                if (node.Node.Parent != null) {
                    node.Node.Parent.Nodes.Remove(node.Node);
                }
                else {
                    _treeView.Nodes.Remove(node.Node);
                }
            }

            // 폴더 삭제
            foreach (var node in otherEmpties) {
                // Folders that still hold other nodes are kept.
                if (node.Nodes.Count <= 0) {
                    if (node.Parent != null) {
                        node.Parent.Nodes.Remove(node);
                    }
                    else {
                        _treeView.Nodes.Remove(node);
                    }
                }
            }

            // nodeList holds FullPath strings built with the tree's own PathSeparator. Each Expand
            // raises AfterExpand, which refilters the grid.
            if (nodeList != null && nodeList.Count > 0) {
                var expandNodes = GetAllNodes(_treeView.Nodes)
                    .AsParallel()
                    .WithDegreeOfParallelism(16)
                    .Where(f => nodeList.Contains(f.FullPath))
                    .ToList();

                if (expandNodes.Count > 0) {
                    foreach (var node in expandNodes)
                        node.Expand();
                }
            }
        }

        /// <summary>
        /// A null listVisible leaves row visibility unchanged, an empty list shows every row, and a
        /// non-empty list shows only the rows whose address it contains. A non-null itemSelected
        /// moves the marker to the matching row without error text and clears every checkbox.
        /// </summary>
        public void FilterIPAddressList(List<string> listVisible, string itemSelected) {
            var p = _gridView.Rows.OfType<DataGridViewRow>();
            foreach (var d in p) {
                if (d.IsNewRow)
                    continue;

                var addr = d.Cells[_idxAddr].Value as string;

                if (listVisible != null) {
                    if (listVisible.Count <= 0) {
                        d.Visible = true;
                    }
                    else {
                        d.Visible = listVisible.Contains(addr);
                        // A row being hidden also loses its selection marker.
                        if (!d.Visible)
                            d.Cells[_idxSelected].Value = NOT_SELECTED;
                    }
                }
                if (itemSelected != null) {
                    // A row whose address shows an error never receives the marker, even when its
                    // text equals itemSelected.
                    var condE = string.IsNullOrWhiteSpace(d.Cells[_idxAddr].ErrorText);
                    var condS = addr == itemSelected;

                    d.Cells[_idxSelected].Value = (condE && condS) ? SELECTED : NOT_SELECTED;
                    d.Cells[_idxChecked].Value = false;
                }
            }

            // Re-sorts even when nothing changed, so the current ordering applies after every
            // filter.
            _gridView.Sort(_cmpInner);
        }

        /// <summary>
        /// Enabled filters the grid to device nodes for which TreeNode.IsVisible is true. If no
        /// device node is visible, the list is empty, and an empty list means every row is shown.
        /// Disabled passes an empty list on purpose for the same reason.
        /// </summary>
        public void FilterIPAddressListFromTreeView(bool enabled) {
            if (enabled) {
                var p = GetAllNodes(_treeView.Nodes)
                    .Where(f => f.IsVisible)
                    .Select(f => f.Tag)
                    .OfType<MyNode>()
                    .Select(f => f.IPAddress)
                    .ToList();

                FilterIPAddressList(p, null);
                UpdateMinimap();
                UpdateManager();
                UpdateDataDelayed();
            }
            else {
                FilterIPAddressList(new List<string>(), null);
                UpdateMinimap();
                UpdateManager();
                UpdateDataDelayed();
            }
        }

        /// <summary>
        /// Depth-first and parent-before-children enumeration. It is lazy, so the collections must
        /// not change while it is being iterated.
        /// </summary>
        public IEnumerable<TreeNode> GetAllNodes(TreeNodeCollection tnc) {
            foreach (TreeNode tn in tnc) {
                yield return tn;
                if (tn.Nodes != null && tn.Nodes.Count > 0) {
                    foreach (var ttn in GetAllNodes(tn.Nodes))
                        yield return ttn;
                }
            }
        }
        /// <summary>
        /// Yields the parent, then the grandparent and so on up to the root, never the node itself;
        /// a root node yields nothing.
        /// </summary>
        public IEnumerable<TreeNode> GetParentNodes(TreeNode node) {
            while (node.Parent != null) {
                yield return node.Parent;

                node = node.Parent;
            }
        }

        //--- 
        private PathGradientBrush GetBrushEllipse(Color color, RectangleF rect) {
            // Builds a radial gradient filling the ellipse. InterpolationColors run from the
            // ellipse edge (position 0, darkened by 15) through the base color at 0.3 to the
            // center point (position 1, lightened by 25). The caller disposes the brush.
            var path = new GraphicsPath();
            path.AddEllipse(rect);

            var colors = new Color[] {
                    HSVColorEx.Darken(color, 15), color, HSVColorEx.Lighten(color, 25)
                };
            var positions = new float[] {
                    0f, 0.3f, 1f
                };

            var blend = new ColorBlend();
            blend.Colors = colors;
            blend.Positions = positions;

            var result = new PathGradientBrush(path);
            // The center is set at 30 percent of the width and 40 percent of the height, so the
            // lightest spot sits left of and above the middle.
            result.CenterPoint = new PointF(rect.Left + (rect.Width * .3f), rect.Top + (rect.Height * .4f));
            result.InterpolationColors = blend;

            return result;
        }
        //---

        private void _gridView_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            // The new row is ignored. Any committed edit ends by rebuilding the tree, and level
            // column edits also refresh the path label when the edited row is the selected one.
            var row = _gridView.Rows[e.RowIndex];
            if (row.IsNewRow)
                return;

            if (e.ColumnIndex == _idxAddr) {
                var cell = _gridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // Changing the address clears the value in the user state column of this row.
                _gridView.Rows[e.RowIndex].Cells[_idxUserState].Value = null;

                var text = cell.Value as string ?? string.Empty;
                var state = (cell.Tag as CheckerErrorState?) ?? 0;

                // The trimmed text is checked, but the cell keeps its untrimmed value.
                bool condA = RegexIPAddress.IsMatch(text.Trim());
                if (condA) {
                    cell.ErrorText = null;
                    // Only the FormatError flag is cleared or set; other flags survive. A Tag of
                    // Duplication plus FormatError with valid text becomes Duplication, which
                    // CheckDuplication then recomputes.
                    cell.Tag = state & ~CheckerErrorState.FormatError;
                }
                else {
                    cell.ErrorText = MESSAGE_NOT_VALID_IP_ADDRESS;
                    cell.Tag = state | CheckerErrorState.FormatError;
                    row.Cells[_idxAddr].Style.ApplyStyle(_csEmpty);
                }

                // When no row passes GetSelectedAddress, the edited row takes the marker.
                if (GetSelectedAddress() == null)
                    row.Cells[_idxSelected].Value = SELECTED;

                CheckDuplication();
                UpdateMinimap();
                UpdateManager();
                UpdateDataDelayed();
            }
            else if (e.ColumnIndex == _idxAlias) {
                var addrString = row.Cells[_idxAddr].Value as string ?? string.Empty;
                // Passing a single address recolors only this row, and only when its checked
                // column Tag says connected.
                UpdateAliasState(new List<string>() { addrString });
            }

            // 트리 갱신
            UpdateTreeView();

            // Level columns sit between _idxLevel1 and _idxLevel4 inclusive, so edits to any of
            // the four change the tree path of this device.
            if (_idxLevel1 <= e.ColumnIndex && e.ColumnIndex <= _idxLevel4) {
                var ipSel = row.Cells[_idxAddr].Value as string ?? string.Empty;
                if (ipSel == GetSelectedAddress())
                    UpdateNodePath(ipSel);
            }
        }

        private void _gridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
        }
        /// <summary>
        /// Handles left clicks only. The checkbox cell is toggled here in code, and a header click
        /// on it toggles _cbInner, whose CheckedChanged updates every row.
        /// </summary>
        private void _gridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            var dgv = sender as DataGridView;
            if (dgv == null)
                return;

            if (e.Button == MouseButtons.Left) {
                if (e.RowIndex >= 0 && e.ColumnIndex == _idxChecked) {
                    // 행 체크박스 클릭
                    var isChecked = (dgv.Rows[e.RowIndex].Cells[_idxChecked].Value as bool?) ?? false;
                    dgv.Rows[e.RowIndex].Cells[_idxChecked].Value = !isChecked;

                    UpdateMinimap();
                    UpdateDataDelayed();
                }
                else if (e.RowIndex < 0 && e.ColumnIndex == _idxChecked) {
                    // 해더 체크박스 클릭
                    _cbInner.Checked = !_cbInner.Checked;
                }
                else if (e.RowIndex >= 0 && e.ColumnIndex == _idxSelected) {
                    // 행 선택 클릭
                    foreach (DataGridViewRow r in dgv.Rows) {
                        // The loop covers every row, so exactly the clicked row ends up with the
                        // marker.
                        r.Cells[_idxSelected].Value = (e.RowIndex == r.Index) ? SELECTED : NOT_SELECTED;
                    }

                    var ipAddr = dgv.Rows[e.RowIndex].Cells[_idxAddr].Value as string;
                    UpdateMinimap();
                    UpdateDataDelayed();

                    // TreeView 선택
                    var node = GetAllNodes(_treeView.Nodes)
                        .Select(f => new { Node = f, Data = f.Tag as MyNode })
                        .Where(f => f.Data != null && f.Data.IPAddress == ipAddr)
                        .FirstOrDefault();
                    // The tree node is selected only when it is visible. An address without a
                    // node, such as one with an error, leaves the tree untouched.
                    if (node != null) {
                        if (node.Node.IsVisible)
                            node.Node.TreeView.SelectedNode = node.Node;
                    }
                    else {
                        // TreeView IP설정 실패
                    }
                }
                else if (e.RowIndex < 0 && e.ColumnIndex == _idxAddr) {
                    // 해더 Addr클릭
                    _cmpInner.SelectNextOrdering();
                    // Each click on the address header moves to the next ordering through
                    // SelectNextOrdering and re-sorts.
                    dgv.Sort(_cmpInner);
                    UpdateMinimap();
                }
            }
        }
        private void _gridView_DragDrop(object sender, DragEventArgs e) {
            // Proceeds only when DragEnter accepted the drop by setting All.
            if (e.Effect != DragDropEffects.All)
                return;

            // 드래그앤 드롭에서 파일리스트 가져오기
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
                return;

            var list = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (list == null)
                return;

            // Only the .txt entries are read; other dropped files are ignored.
            var textFiles = list
                .Where(f => Path.GetExtension(f ?? string.Empty).ToLower() == EXTENSIONS)
                .ToList();

            // 리스트 검사
            if (!(textFiles.Count > 0))
                return;

            // Creates an empty list of the same anonymous type the parser returns, so AddRange
            // compiles; the property names, order and types must match the lambda below exactly.
            var p = Enumerable.Repeat(new { Addr = "", Alias = "", Lv1 = "", Lv2 = "", Lv3 = "", Lv4 = "" }, 0).ToList();

            foreach (var path in textFiles) {
                // Uses the same line parsing as the file overload of AddAddressFrom; a file that
                // cannot be read throws out of the handler.
                var t = File.ReadAllLines(path)
                    .Select(f => f.Trim().Split(new[] { ",", "\t" }, StringSplitOptions.None).Select(h => h.Trim()).ToList())
                    .Select(f => {
                        var addrIp = f.Where(g => RegexIPAddress.IsMatch(g)).FirstOrDefault();
                        if (addrIp == null)
                            return null;

                        var others = f.ToList();
                        others.Remove(addrIp);

                        return new {
                            Addr = addrIp,
                            Alias = others.ElementAtOrDefault(0),
                            Lv1 = others.ElementAtOrDefault(1),
                            Lv2 = others.ElementAtOrDefault(2),
                            Lv3 = others.ElementAtOrDefault(3),
                            Lv4 = others.ElementAtOrDefault(4)
                        };
                    })
                    .Where(f => f != null);

                p.AddRange(t);
            }

            // Distinct compares anonymous objects by all six values, so identical lines across
            // files are added once. The same address with a different alias still gets two rows,
            // and the second is flagged by CheckDuplication.
            foreach (var a in p.Distinct()) {
                // 행 추가
                _gridView.Rows.Add(false, NOT_SELECTED, a.Addr, a.Alias, a.Lv1, a.Lv2, a.Lv3, a.Lv4);
            }

            CheckDuplication();
            UpdateMinimap();
            UpdateManager();
            UpdateDataDelayed();
            UpdateTreeView();
        }
        /// <summary>
        /// Starts at None so the cursor shows the drop as refused unless at least one dropped path
        /// ends in .txt.
        /// </summary>
        private void _gridView_DragEnter(object sender, DragEventArgs e) {
            e.Effect = DragDropEffects.None;

            // Dragging Data에서 파일이 포함되었는지 검사
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
                return;

            var list = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (list == null)
                return;

            bool cond = list.Any(f => Path.GetExtension(f ?? string.Empty).ToLower() == EXTENSIONS);
            if (cond)
                e.Effect = DragDropEffects.All;
        }
        private void _gridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
            // Runs each time a cell editor appears, so every editing control gets the empty menu.
            e.Control.ContextMenuStrip = _cmsEmpty;
        }
        private void _gridView_KeyDown(object sender, KeyEventArgs e) {
            // Locked state blocks paste, copy and delete alike.
            var b = GetLockState?.Invoke() ?? false;
            if (b)
                return;

            if (e.KeyCode == Keys.V &&
                (Control.ModifierKeys & Keys.Control) == Keys.Control) {
                // 붙여넣기
                var text = Clipboard.GetData(DataFormats.Text) as string ?? string.Empty;

                // Splitting on CR and LF separately turns CRLF into an empty entry between lines;
                // those entries fail the address pattern and are skipped.
                var list = text.Split(new[] { '\r', '\n' });
                foreach (var ip in list) {
                    // IP주소 포멧 검사
                    bool condA = RegexIPAddress.IsMatch(ip.Trim());
                    if (!condA)
                        continue;

                    // 행 추가
                    _gridView.Rows.Add(false, NOT_SELECTED, ip.Trim());
                }

                CheckDuplication();
                UpdateMinimap();
                UpdateManager();
                UpdateDataDelayed();
                UpdateTreeView();
            }
            else if (e.KeyCode == Keys.C &&
                (Control.ModifierKeys & Keys.Control) == Keys.Control) {
                // 복사
                var text = _gridView.SelectedRows
                    .OfType<DataGridViewRow>()
                    .Where(f => !f.IsNewRow)
                    .OrderBy(f => f.Index)
                    .Select(f => f.Cells[_idxAddr].Value as string)
                    .Where(f => !string.IsNullOrWhiteSpace(f))
                    .ToList();

                Clipboard.SetData(DataFormats.Text, string.Join(Environment.NewLine, text));
            }
            else if (e.KeyCode == Keys.Delete) {
                // 삭제
                var result = MessageBox2.Show(MESSAGE_DELETE_DEVICE, CAPTION_DELETE_DEVICE, MessageBoxButtons.OKCancel, MessageBoxDefaultButton.Button1);
                if (result != DialogResult.OK)
                    return;

                // Several selected cells in one row yield that row several times; the Contains
                // check below skips a row once it has been removed.
                var list = _gridView.SelectedCells
                   .OfType<DataGridViewCell>()
                   .Select(f => f.OwningRow);

                foreach (var row in list) {
                    if (row.IsNewRow)
                        continue;
                    if (_gridView.Rows.Contains(row))
                        _gridView.Rows.Remove(row);
                }

                CheckDuplication();
                UpdateMinimap();
                UpdateManager();
                UpdateDataDelayed();
                UpdateTreeView();
            }
        }
        /// <summary>
        /// Moves the view by one row per wheel event in the delta's direction, whatever its size,
        /// and clamps to [0, RowCount - count]. With 50 rows, 20 shown and first row 30, scrolling
        /// down gives 31, which is clamped back to 30.
        /// </summary>
        private void _gridView_MouseWheel(object sender, MouseEventArgs e) {
            if (e.Delta == 0)
                return;

            int idxF = _gridView.FirstDisplayedScrollingRowIndex;
            int count = _gridView.DisplayedRowCount(true);

            int idx = idxF + (e.Delta > 0 ? -1 : 1);
            if (idx > _gridView.RowCount - count)
                idx = _gridView.RowCount - count;
            if (idx < 0)
                idx = 0;

            // The minimap is updated with the new index before the grid scrolls.
            _minimap.UpdateMinimap(idx, count);
            _gridView.FirstDisplayedScrollingRowIndex = idx;
            _gridView.Focus();
        }
        /// <summary>
        /// While any checked row with a clean address exists, selection changes neither redraw the
        /// minimap nor request data.
        /// </summary>
        private void _gridView_SelectionChanged(object sender, EventArgs e) {
            var allemp = _gridView.Rows
                .OfType<DataGridViewRow>()
                .Where(f => f.Cells[_idxChecked].Value as bool? ?? false)
                .Where(f => !f.IsNewRow)
                .Select(f => f.Cells[_idxAddr])
                .Where(f => ((f.Tag as CheckerErrorState?) ?? 0) == CheckerErrorState.None);

            if (allemp.Any())
                return;

            UpdateMinimap();
            UpdateDataDelayed();
        }
        /// <summary>
        /// Re-syncs the minimap window after a resize, and reassigns the first shown row only when
        /// it is above 0 and within the row count.
        /// </summary>
        private void _gridView_SizeChanged(object sender, EventArgs e) {
            int idxF = _gridView.FirstDisplayedScrollingRowIndex;
            int count = _gridView.DisplayedRowCount(true);

            _minimap.UpdateMinimap(idxF, count);

            if (0 < idxF && idxF < _gridView.RowCount) {
                _gridView.FirstDisplayedScrollingRowIndex = idxF;
                _gridView.Focus();
            }
        }
        /// <summary>
        /// The default painting runs first for every cell, and then the address header gets the
        /// sort label drawn on top.
        /// </summary>
        private void _gridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            if (e.RowIndex == -1 && e.ColumnIndex == _idxAddr) {
                var rt = e.CellBounds;
                rt.Inflate(-2, 0);
                rt.Offset(0, 1);
                // Any ordering outside the four known values throws while painting the header.
                var str = _cmpInner.Ordering == OrderState.AddressFirstAscending
                    ? "Addr▲"
                    : _cmpInner.Ordering == OrderState.AddressFirstDescending
                        ? "Addr▼"
                        : _cmpInner.Ordering == OrderState.StateFirstAscending
                            ? "State▲"
                            : _cmpInner.Ordering == OrderState.StateFirstDescending
                                ? "State▼"
                                : throw new ApplicationException("Invalid enum value");

                // The label uses an 8-point font from the grid's font family and is drawn
                // right-aligned and vertically centered inside a box inset 2 pixels on each side.
                using (var font = new Font(_gridView.Font.FontFamily, 8))
                using (Brush brush = new SolidBrush(Color.FromArgb(42, 163, 232)))
                using (var sf = new StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center }) {
                    e.Graphics.DrawString(str, font, brush, rt, sf);
                }
            }
        }

        //---

        private void mmIPAddress_SelectionChanged(object sender, IndexEventArgs e) {
            // e.Index is treated as an offset from the first shown row, so 0 means no move and
            // returns at once.
            if (e.Index == 0)
                return;

            int idxF = _gridView.FirstDisplayedScrollingRowIndex;
            int count = _gridView.DisplayedRowCount(true);

            // 선택한 인덱스로 이동
            int idx = idxF + e.Index;
            if (idx < 0)
                idx = 0;
            // Clamps one row below the last full window. With 50 rows, 20 shown, first row 10 and
            // index 25, idx is 35, which is at least 30, so it becomes 29.
            if (idx >= _gridView.RowCount - count)
                idx = _gridView.RowCount - count - 1;

            _minimap.UpdateMinimap(idx, count);

            // An exception thrown while assigning the first shown row, for example when the clamp
            // gives a negative index on a short list, is caught and ignored.
            try {
                _gridView.FirstDisplayedScrollingRowIndex = idx;
            }
            catch {
            }
            _gridView.Focus();
        }

        //---

        private void _treeView_AfterExpand(object sender, TreeViewEventArgs e) {
            // Expanding or collapsing changes which device nodes are visible, so the grid is
            // refiltered to match.
            FilterIPAddressListFromTreeView(true);
        }
        private void _treeView_AfterCollapse(object sender, TreeViewEventArgs e) {
            FilterIPAddressListFromTreeView(true);
        }
        private void _treeView_DrawNode(object sender, DrawTreeNodeEventArgs e) {
            // Draws the whole node by hand. Selected nodes get a lighter background, darker text
            // and a white marker.
            var isSelected = e.State.HasFlag(TreeNodeStates.Selected);

            var backColor = isSelected ? HSVColorEx.Lighten(_treeView.BackColor, 20) : _treeView.BackColor;
            var foreColor = isSelected ? HSVColorEx.Darken(_treeView.ForeColor, 20) : _treeView.ForeColor;
            var markerColor = isSelected ? _selectedMarkerColor : _markerColor;
            int markerSize = 10;

            var graphics = e.Graphics;

            // Graphics settings and clip are saved here and restored at the end, so other nodes
            // drawn with the same Graphics are not affected.
            var state = graphics.Save();
            graphics.InterpolationMode = InterpolationMode.Bicubic;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.PixelOffsetMode = PixelOffsetMode.Half;
            graphics.SetClip(e.Bounds);

            // Draw border
            Rectangle nodeBorder = new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1);

            // Draw background
            using (var brush = new SolidBrush(backColor))
                graphics.FillRectangle(brush, e.Bounds);

            // Draw [ ▶ ] [ ◆ ] icon
            Rectangle markerBox = new Rectangle(e.Bounds.X + e.Node.Level * _treeView.Indent, e.Bounds.Y, _treeView.ItemHeight - 1, e.Bounds.Height - 1);
            markerBox.Offset(3, 0);
            // Any node with children is drawn as a folder, whether or not it has a MyNode Tag.
            if (e.Node.Nodes.Count > 0) {
                // Node에 하위 항목(Child)이 들어있는 경우
                RectangleF iconRect = new RectangleF(markerBox.Left + (markerBox.Width - markerSize) / 2f, markerBox.Top + (markerBox.Height - markerSize) / 2f, markerSize, markerSize);
                // Collapsed folders get an outlined triangle pointing right inside the 10-pixel
                // icon square.
                if (!e.Node.IsExpanded) {
                    // Draw regular arrow
                    PointF[] ps = new PointF[] {
                        new PointF(iconRect.Left, iconRect.Top),
                        new PointF(iconRect.Left + (markerSize * .5f), iconRect.Top + (markerSize * .5f)),
                        new PointF(iconRect.Left, iconRect.Bottom)
                    };

                    using (var pen = new Pen(markerColor, 1))
                        graphics.DrawPolygon(pen, ps);
                }
                else {
                    // Draw Expanded
                    PointF[] ps = new PointF[] {
                        new PointF(iconRect.Right - (markerSize * 1.207f), iconRect.Bottom),
                        new PointF(iconRect.Right - (markerSize * .5f), iconRect.Bottom),
                        new PointF(iconRect.Right - (markerSize * .5f), iconRect.Bottom - (markerSize * .707f))
                    };

                    using (var brush = new SolidBrush(markerColor))
                        graphics.FillPolygon(brush, ps);
                }
            }
            else {
                // Node에 하위 항목(Child)이 없는 경우
                var item = e.Node.Tag as MyNode;

                // A leaf without a MyNode is drawn in Gainsboro; otherwise IsConnected picks the
                // connected or disconnected cell color.
                var markerColorE = item == null ? Color.Gainsboro :
                    item.IsConnected ? _csConn.BackColor :
                    _csDisc.BackColor;

                RectangleF markerRect = new RectangleF(markerBox.Left + (markerBox.Width - markerSize) / 2f, markerBox.Top + (markerBox.Height - markerSize) / 2f, markerSize, markerSize);
                float borderSize = 1;

                using (var brush = GetBrushEllipse(markerColorE, markerRect))
                    graphics.FillEllipse(brush, markerRect);

                // The outline is inset by half its width so the stroke stays inside the filled
                // circle.
                markerRect.Inflate(-borderSize / 2, -borderSize / 2);
                using (var pen = new Pen(HSVColorEx.Darken(markerColorE, 30), borderSize))
                    graphics.DrawEllipse(pen, markerRect);
            }

            // Draw Node text
            Rectangle textBox = new Rectangle(e.Bounds.X + (e.Node.Level + 1) * _treeView.Indent, e.Bounds.Y, _treeView.Width, e.Bounds.Height - 1);
            TextRenderer.DrawText(e.Graphics, e.Node.Text, _treeView.Font, textBox, foreColor, TextFormatFlags.VerticalCenter);

            // Restore settings
            graphics.Restore(state);
        }

        /// <summary>
        /// Only left clicks on device nodes act here: the matching row is selected and every
        /// checkbox cleared, while row visibility is left as is.
        /// </summary>
        private void _treeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                string ip = null;

                if (e.Node.Tag is MyNode) {
                    ip = ((MyNode)e.Node.Tag).IPAddress;

                    FilterIPAddressList(null, ip);
                    UpdateMinimap();
                    UpdateDataDelayed();
                }
            }
        }

        //---

        private void CheckDuplication() {
            // Only address cells whose Tag has no flag other than Duplication are compared, so
            // cells with format errors keep their error text and are never counted as duplicates.
            var list = _gridView.Rows.OfType<DataGridViewRow>()
                .Select(f => f.Cells[_idxAddr])
                .Where(f => (((f.Tag as CheckerErrorState?) ?? 0) & ~CheckerErrorState.Duplication) == 0)
                .ToList();

            // Groups cells by their exact string, so addresses differing only in spaces or zero
            // padding are not treated as the same address.
            var dic = list
                .GroupBy(f => f.Value as string ?? string.Empty, (f, g) => new { Value = f, List = g.ToList() })
                .ToDictionary(f => f.Value, f => f.List);

            foreach (var item in list) {
                var a = item.Value as string ?? string.Empty;

                List<DataGridViewCell> items;
                if (!dic.TryGetValue(a, out items))
                    continue;

                var i = items.IndexOf(item);
                if (i < 0)
                    continue;

                var tag = (item.Tag as CheckerErrorState?) ?? 0;
                // The first cell of each group in current grid order is cleared and the later ones
                // flagged. With matching addresses in rows 0, 3 and 7, row 0 is clean and rows 3
                // and 7 get the duplicate text and flag. After a re-sort or a delete, a different
                // row can become the clean one.
                if (i == 0) {
                    item.ErrorText = null;
                    item.Tag = tag & ~CheckerErrorState.Duplication;
                }
                else {
                    item.ErrorText = MESSAGE_DUPLICATE_IP_ADDRESS;
                    item.Tag = tag | CheckerErrorState.Duplication;
                }
            }
        }
        /// <summary>
        /// Raises RequestUpdateManager; with no handler attached, nothing happens.
        /// </summary>
        private void UpdateManager() {
            RequestUpdateManager?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Raises RequestUpdateData synchronously on the calling thread.
        /// </summary>
        private void UpdateDataDelayed() {
            RequestUpdateData?.Invoke(this, EventArgs.Empty);
        }
        private void UpdateMinimap() {
            // Every row, including the new row and hidden rows, gets two markers: a left one from
            // the connection state and a right one from the tag state.
            var list = _gridView.Rows.OfType<DataGridViewRow>().ToList();

            var markers = new List<UserMinimapMarker>();
            var a = list.Select(f => new UserMinimapMarker(f.Index, GetConnStateColor(f.Cells[_idxChecked]), UserMinimapMarker.ShapeType.Left));
            markers.AddRange(a);
            var b = list.Select(f => new UserMinimapMarker(f.Index, GetTagStateColor(f.Cells[_idxAlias]), UserMinimapMarker.ShapeType.Right));
            markers.AddRange(b);

            // The selected index is the first row holding the marker, whatever its error state;
            // null when none is marked.
            var p = list.FirstOrDefault(f => (f.Cells[_idxSelected].Value as string) == SELECTED);
            int? idxSel = null;
            if (p != null)
                idxSel = p.Index;
            int? maximum = list.Count;

            int idx = _gridView.FirstDisplayedScrollingRowIndex;
            int count = _gridView.DisplayedRowCount(true);

            // Passes the current visible window along with the markers so the minimap can draw the
            // viewport over the full row count.
            _minimap.UpdateMinimap(idx, count, idxSel, maximum, markers);
        }
        /// <summary>
        /// Disposes only the two controls this class created itself; the grid, minimap, tree and
        /// path label passed to Initialize stay with their owner.
        /// </summary>
        public void Dispose() {
            _cbInner.Dispose();
            _cmsEmpty.Dispose();
        }

        private Color GetConnStateColor(DataGridViewCell cell) {
            // A missing Tag or an undetermined state falls to the default branch and uses the
            // empty color.
            var state = (cell.Tag as CheckerConnState?) ?? 0;

            switch (state) {
                case CheckerConnState.Disconnected:
                    return _csDisc.BackColor;
                case CheckerConnState.Connected:
                    return _csConn.BackColor;
                case CheckerConnState.Incompatible:
                    return _csIncomp.BackColor;
                default:
                    return _csEmpty.BackColor;
            }
        }
        private Color GetTagStateColor(DataGridViewCell cell) {
            // A missing Tag or the None state uses the empty color, the same as an address that
            // has not been checked.
            var state = (cell.Tag as CheckerTagState?) ?? 0;

            switch (state) {
                case CheckerTagState.NotMatched:
                    return _csNotEqual.BackColor;
                case CheckerTagState.Matched:
                    return _csEqual.BackColor;
                case CheckerTagState.Alarm:
                    return _csAlarm.BackColor;
                default:
                    return _csEmpty.BackColor;
            }
        }
    }
}
