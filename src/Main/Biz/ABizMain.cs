/*
 * An abstract controller drives a DataGridView of address rows and a UserMinimap that summarizes
 * it. Initialize must run first: it stores both controls, hooks their events and puts a select-all
 * checkbox in the header. Rows arrive from lists, text files, dropped files or pasted text, and
 * every change to the set runs CheckDuplication and UpdateMinimap, then raises
 * RequestUpdateManager and/or RequestUpdateData for outside code. Outside code sends results back
 * through UpdateAddressState and UpdateAddressUserState. State lives in cell Tags: the address
 * cell holds CheckerErrorState flags and the check cell holds the CheckerConnState. Subclasses
 * supply parsing, string ordering and the painting of their per-row data.
 */
namespace LanvoNix.Main.Biz {
    using LanvoNix.Modbus;
    using LanvoNix.Presentation;
    using LanvoNix.Util;
    using LanvoNix.View;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    /// <summary>
    /// TUserData is constrained to class so that the address column's value can be read with "as
    /// TUserData" and tested against null before UserPaint is called.
    /// </summary>
    public abstract class ABizMain<TAddr, TUserData> : IDisposable where TAddr : IComparable<TAddr> where TUserData : class {
        #region Shared fields / properties

        protected static readonly Regex RegexIPAddress = new Regex(@"^(?:(?:25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.){3}(?:25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)$", RegexOptions.Compiled);
        protected static readonly ComparerIPAddress _cmprAddr = new ComparerIPAddress();
        protected static readonly Regex RegexIPEndPoint = new Regex(@"^((?:(?:25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.){3}(?:25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?))(?:(?:\:)(6553[0-5]|655[0-2][0-9]|65[0-4][0-9][0-9]|6[0-4][0-9][0-9][0-9]|[0-5]?[0-9]?[0-9]?[0-9]?[0-9]))?$", RegexOptions.Compiled);
        protected static readonly ComparerIPAddressWithPort _cmprAddrPair = new ComparerIPAddressWithPort();

        #endregion

        #region Fields

        #region Shared Fields

        /// <summary>
        /// Compared against the lower-cased extension, so ".TXT" files are accepted as well.
        /// </summary>
        private const string EXTENSIONS = ".txt";

        private const string MESSAGE_NOT_VALID_IP_ADDRESS = "Invalid IP address format";


        private const string MESSAGE_DUPLICATE_IP_ADDRESS = "Duplicate IP address";

        /// <summary>
        /// Column 1 holds this marker on the selected row and the empty string on every other row;
        /// GetSelectedAddress and UpdateMinimap find the selected row by comparing against it.
        /// </summary>
        private const string SELECTED = "▶";
        private const string NOT_SELECTED = "";

        #endregion

        #region GridView Controls

        /// <summary>
        /// These fixed indices assume the grid handed to Initialize has its columns in this order:
        /// check, selection marker, address, user state.
        /// </summary>
        private readonly int _idxChecked = 0;
        private readonly int _idxSelected = 1;
        private readonly int _idxAddr = 2;
        private readonly int _idxUserState = 3;

        #endregion

        #region Controls

        private DataGridView _gridView;

        /// <summary>
        /// Header checkbox laid over column 0; its CheckedChanged handler copies its state into
        /// every row.
        /// </summary>
        private readonly CheckBox _cbInner = new CheckBox();
        /// <summary>
        /// Drives every Sort call here; its Ordering is shown as the label in the address header.
        /// </summary>
        private readonly ComparerOrderState _cmpInner = new ComparerOrderState();

        /// <summary>
        /// Given to the cell editing control so that right-clicking an address being edited shows
        /// this empty menu instead of the control's default one.
        /// </summary>
        private readonly ContextMenuStrip _cmsEmpty = new ContextMenuStrip();

        private UserMinimap _minimap;

        #endregion

        #region Cahces

        /// <summary>
        /// Address-cell style for undetermined and erroneous rows; GetStateColor reuses each
        /// style's BackColor, so a state has the same color in the grid and in the minimap.
        /// </summary>
        private readonly DataGridViewCellStyle _csEmpty = new DataGridViewCellStyle {
            BackColor = Color.FromArgb(0x3A, 0x4D, 0x5C),
            SelectionBackColor = Color.FromArgb(0x3A, 0x4D, 0x5C).BlendWith(Color.Black, 20)
        };

        private readonly DataGridViewCellStyle _csConn = new DataGridViewCellStyle {
            BackColor = Color.FromArgb(0x4a, 0x94, 0x63),
            SelectionBackColor = Color.FromArgb(0x4a, 0x94, 0x63).BlendWith(Color.Black, 20)
        };

        private readonly DataGridViewCellStyle _csDisc = new DataGridViewCellStyle {
            BackColor = Color.FromArgb(0xe8, 0x00, 0x4c),
            SelectionBackColor = Color.FromArgb(0xe8, 0x00, 0x4c).BlendWith(Color.Black, 20)
        };

        private readonly DataGridViewCellStyle _csIncomp = new DataGridViewCellStyle {
            BackColor = Color.FromArgb(0x2F, 0x52, 0x8F),
            SelectionBackColor = Color.FromArgb(0x2F, 0x52, 0x8F).BlendWith(Color.Black, 20)
        };

        #endregion

        #endregion

        #region Properties

        /// <summary>
        /// Decides which text is accepted everywhere: loading, dropping, pasting, editing, and the
        /// parsing done for UpdateAddressState and the address getters.
        /// </summary>
        public abstract bool IsValid(string v, out TAddr vv);

        public abstract TUserData GetUserState(ModbusTcpClient d);

        /// <summary>
        /// Called from CellPainting after the default paint of an address cell, with that cell's
        /// bounds, so it draws over the text and background.
        /// </summary>
        public abstract void UserPaint(Graphics g, Rectangle area, TUserData userState);

        /// <summary>
        /// Orders the strings returned by GetCheckedAddressList.
        /// </summary>
        public abstract IComparer<string> InnerComparer { get; }

        #endregion

        #region Events

        /// <summary>
        /// Raised synchronously after changes to addresses, check marks or the selected row.
        /// </summary>
        public event EventHandler RequestUpdateData;

        /// <summary>
        /// Raised only when the set of addresses changes (load, edit, paste, drop, delete), not
        /// when check marks or the selection change.
        /// </summary>
        public event EventHandler RequestUpdateManager;

        #endregion

        public ABizMain() { }

        #region Init

        /// <summary>
        /// Wires the handlers with +=, so calling it a second time would attach every handler twice
        /// and add a second header checkbox.
        /// </summary>
        public void Initialize(DataGridView gv, UserMinimap mm) {
            _gridView = gv;
            _minimap = mm;

            foreach (DataGridViewRow row in this._gridView.Rows) row.Resizable = DataGridViewTriState.False;
            _gridView.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;

            _gridView.InitializeForMain(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.NotSet);
            _gridView.GridColor = Color.FromArgb(0x2A, 0x34, 0x3d);
            _gridView.Columns[_idxAddr].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _gridView.CellEndEdit += new DataGridViewCellEventHandler(dvIPAddress_CellEndEdit);
            _gridView.CellMouseClick += new DataGridViewCellMouseEventHandler(dvIPAddress_CellMouseClick);
            _gridView.CellPainting += new DataGridViewCellPaintingEventHandler(dvIPAddress_CellPainting);
            _gridView.CellFormatting += new DataGridViewCellFormattingEventHandler(dvIPAddress_CellFormatting);
            _gridView.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dvIPAddress_EditingControlShowing);
            _gridView.MouseWheel += new MouseEventHandler(dvIPAddress_MouseWheel);
            _gridView.SelectionChanged += new EventHandler(dvIPAddress_SelectionChanged);
            _gridView.SizeChanged += new EventHandler(dvIPAddress_SizeChanged);
            _gridView.DragDrop += new DragEventHandler(dvIPAddress_DragDrop);
            _gridView.DragEnter += new DragEventHandler(dvIPAddress_DragEnter);
            _gridView.KeyDown += new KeyEventHandler(dvIPAddress_KeyDown);
            _minimap.SelectionChanged += new EventHandler<IndexEventArgs>(mmIPAddress_SelectionChanged);

            // A temporary Graphics is only needed to measure the checkbox glyph, so it is disposed
            // right away.
            var g = _gridView.CreateGraphics();
            var glyphSize = CheckBoxRenderer.GetGlyphSize(g, System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal);
            g.Dispose();

            var cb = _cbInner;
            var dv = _gridView;
            cb.Checked = false;
            cb.Width = glyphSize.Width;
            cb.Height = glyphSize.Height;
            // Centers the glyph in column 0's header: for a 40-pixel column and a 13-pixel glyph,
            // Left is (40 - 13) / 2 = 13 with integer division.
            cb.Left = (_gridView.Columns[_idxChecked].Width - glyphSize.Width) / 2;
            cb.Top = (dv.ColumnHeadersHeight - glyphSize.Height) / 2;
            // Skips the new-row placeholder, then refreshes the minimap and raises
            // RequestUpdateData; RequestUpdateManager is not raised because no address changed.
            cb.CheckedChanged += (ss, ee) => {
                foreach (DataGridViewRow r in dv.Rows) {
                    if (r.IsNewRow) continue;
                    r.Cells[_idxChecked].Value = cb.Checked;
                }
                this.UpdateMinimap();
                this.UpdateDataDelayed();
            };

            // Added as a child of the grid so it is drawn over the header cell of column 0.
            dv.Controls.Add(cb);
        }

        /// <summary>
        /// Values are not trimmed here, unlike the file overload, so an entry with spaces around it
        /// passes only if IsValid accepts the spaces. Invalid entries are dropped silently.
        /// </summary>
        public void AddAddressFrom(List<string> values, bool append = false) {
            var collection = values.Where(f => {
                TAddr o;
                return this.IsValid(f, out o);
            }).ToList();

            string match = null;
            // Replacing clears the grid and marks the first valid value as selected. Because the
            // marker is chosen by text, a repeat of that text is marked too: for ["a","b","a"]
            // both "a" rows get it. When appending, match stays null and no row is marked.
            if (!append) {
                this._gridView.Rows.Clear();
                match = collection.FirstOrDefault();
            }
            // New rows start unchecked here, while the file overload checks them. Only three
            // values are given, so the user-state cell keeps its default.
            foreach (string text in collection) this._gridView.Rows.Add(new object[] { false, match == text ? SELECTED : NOT_SELECTED, text });

            // Repeats are flagged before the notifications so that listeners reading
            // GetAllAddressList or GetCheckedAddressList already see the duplicates excluded.
            this.CheckDuplication(_gridView);
            this.UpdateMinimap();
            this.UpdateManager();
            this.UpdateDataDelayed();

            // Sorts with the current ordering only after the notifications; the file overload does
            // not sort at all.
            this._gridView.Sort(this._cmpInner);
        }

        /// <summary>
        /// ReadAllLines throws on a missing or unreadable file, and the exception reaches the
        /// caller before the grid is touched. Lines are trimmed, and the new rows start checked.
        /// </summary>
        public void AddAddressFrom(string filePath, bool append) {
            var collection = System.IO.File.ReadAllLines(filePath).Select(f => f.Trim()).Where(f => {
                TAddr o;
                return this.IsValid(f, out o);
            }).ToList();

            string match = null;
            if (!append) {
                this._gridView.Rows.Clear();
                match = collection.FirstOrDefault();
            }
            foreach (string text in collection) this._gridView.Rows.Add(new object[] { true, match == text ? SELECTED : NOT_SELECTED, text });

            this.CheckDuplication(_gridView);
            this.UpdateMinimap();
            this.UpdateManager();
            this.UpdateDataDelayed();
        }

        #endregion

        #region Update

        /// <summary>
        /// A null or empty dictionary returns at once, so the minimap is not refreshed either. Rows
        /// whose address is missing from the dictionary keep their previous style and Tag.
        /// </summary>
        public void UpdateAddressState(Dictionary<TAddr, CheckerConnState> dictionary) {
            if (dictionary == null) return;
            if (!(dictionary.Count > 0)) return;

            // Rows are visited one after another on the calling (UI) thread: a cell's style and
            // value repaint the grid, which only its own thread may do.
            _gridView
            .Rows.OfType<DataGridViewRow>()
            .ToList()
            .ForEach(row => {
                if (row.IsNewRow) return;

                AResult.Try(() => {
                    TAddr key;
                    // Rows that no longer parse (for example after a bad edit) are skipped, so
                    // their last style stays.
                    if (!IsValid(row.Cells[_idxAddr].Value as string ?? string.Empty, out key)) return;
                    var state = row.Cells[_idxAddr].Tag as CheckerErrorState? ?? CheckerErrorState.None;

                    CheckerConnState newState;
                    // Any error flag (format or duplicate) wins over the dictionary: the row is
                    // painted empty and its state is reset to Undetermined, so duplicates never
                    // show a live connection.
                    if (state != CheckerErrorState.None) {
                        row.Cells[_idxAddr].Style.ApplyStyle(_csEmpty);
                        row.Cells[_idxChecked].Tag = CheckerConnState.Undetermined;
                    } else if (dictionary.TryGetValue(key, out newState)) {
                        row.Cells[_idxChecked].Tag = newState;
                        switch (newState) {
                            case CheckerConnState.Undetermined: row.Cells[_idxAddr].Style.ApplyStyle(_csEmpty); break;
                            case CheckerConnState.Disconnected: row.Cells[_idxAddr].Style.ApplyStyle(_csDisc); break;
                            case CheckerConnState.Incompatible: row.Cells[_idxAddr].Style.ApplyStyle(_csIncomp); break;
                            // Connected and any other value not listed fall through to the
                            // connected style.
                            default: row.Cells[_idxAddr].Style.ApplyStyle(_csConn); break;
                        }
                    }

                }, true);

            });

            // Runs after every row, so the overview reads the Tag values that were just written.
            this.UpdateMinimap();
        }

        /// <summary>
        /// Writes per-address data into the user-state column, where CellPainting hands it to
        /// UserPaint. Addresses missing from the dictionary keep their old value.
        /// </summary>
        public void UpdateAddressUserState(Dictionary<TAddr, object> dictionary) {
            if (dictionary == null) return;
            if (!(dictionary.Count > 0)) return;

            var isChanged = false;

            _gridView
            .Rows.OfType<DataGridViewRow>()
            .ToList()
            .ForEach(row => {
                if (row.IsNewRow) return;

                AResult.Try(() => {

                    TAddr key;
                    if (!IsValid(row.Cells[_idxAddr].Value as string ?? string.Empty, out key)) return;
                    object newValue;
                    if (!dictionary.TryGetValue(key, out newValue)) return;
                    // Each null is replaced by a fresh object, and two fresh objects are never
                    // equal, so a null on either side always counts as a change: a null cell
                    // receiving null is still rewritten and triggers a repaint.
                    if (!Equals(row.Cells[_idxUserState].Value ?? new object(), newValue ?? new object())) {
                        isChanged = true;
                        row.Cells[_idxUserState].Value = newValue;
                    }

                }, true);

            });

            // A single Invalidate covers all changed rows instead of one repaint per cell.
            if (isChanged) _gridView.Invalidate();
        }

        #endregion
        #region Sorting

        /// <summary>
        /// Maps the two flags onto one of four OrderState values: for example, isAscending false
        /// with isAddrFirst true gives AddressFirstDescending.
        /// </summary>
        public void SortRow(bool isAscending, bool isAddrFirst) {
            OrderState a;
            if (isAddrFirst) {
                a = isAscending ? OrderState.AddressFirstAscending : OrderState.AddressFirstDescending;
            } else {
                a = isAscending ? OrderState.StateFirstAscending : OrderState.StateFirstDescending;
            }
            _cmpInner.Ordering = a;
            _gridView.Sort(_cmpInner);
        }

        #endregion
        #region Misc

        /// <summary>
        /// Includes rows carrying error flags, so duplicate addresses appear more than once. The
        /// null filter drops unparsed rows only when TAddr is a reference or nullable type; for a
        /// plain value type, default(TAddr) stays in the list.
        /// </summary>
        public List<TAddr> GetAddrValueList() {
            return this._gridView.Rows.OfType<DataGridViewRow>()
                .Where(f => !f.IsNewRow)
                .Select(f => IsValid(f.Cells[_idxAddr].Value as string, out var vv) ? vv : default(TAddr))
                .Where(f => f != null)
                .ToList();
        }

        /// <summary>
        /// Unlike GetAddrValueList, this excludes rows with any error flag, so each duplicated
        /// address appears only once, from its first row.
        /// </summary>
        public List<TAddr> GetAllAddressList() {
            return this._gridView.Rows.OfType<DataGridViewRow>()
                .Where(f => !f.IsNewRow)
                .Where(f => (f.Cells[_idxAddr].Tag as CheckerErrorState? ?? CheckerErrorState.None) == CheckerErrorState.None)
                .Select(f => IsValid(f.Cells[_idxAddr].Value as string, out var vv) ? vv : default(TAddr))
                .Where(f => f != null)
                .ToList();
        }

        /// <summary>
        /// Returns the raw cell text rather than parsed values, keeping only checked rows without
        /// errors, sorted by the subclass's InnerComparer.
        /// </summary>
        public List<string> GetCheckedAddressList() {
            return this._gridView.Rows.OfType<DataGridViewRow>()
                .Where(f => (f.Cells[_idxChecked].Value as bool?).GetValueOrDefault())
                .Where(f => !f.IsNewRow)
                .Select(f => f.Cells[_idxAddr])
                .Where(f => (f.Tag as CheckerErrorState? ?? CheckerErrorState.None) == CheckerErrorState.None)
                .Select(f => f.Value as string)
                .OrderBy(f => f, this.InnerComparer)
                .ToList();
        }

        /// <summary>
        /// Returns null when no row is marked or when the marked row carries an error flag;
        /// CellEndEdit relies on the null to move the marker.
        /// </summary>
        public string GetSelectedAddress() {
            return this._gridView.Rows.OfType<DataGridViewRow>()
                .Where(f => (f.Cells[_idxSelected].Value as string ?? NOT_SELECTED) == SELECTED)
                .Where(f => !f.IsNewRow)
                .Select(f => f.Cells[_idxAddr])
                .Where(f => (f.Tag as CheckerErrorState? ?? CheckerErrorState.None) == CheckerErrorState.None)
                .Select(f => f.Value as string)
                .FirstOrDefault();
        }

        #endregion
        #region Event handlers

        /// <summary>
        /// Acts only on the address column of existing rows.
        /// </summary>
        private void dvIPAddress_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            var row = _gridView.Rows[e.RowIndex];
            if (row.IsNewRow) return;

            if (e.ColumnIndex != _idxAddr) return;

            var cell = _gridView.Rows[e.RowIndex].Cells[e.ColumnIndex];

            // Clears the user state first so that data painted for the old address does not remain
            // on the edited row.
            _gridView.Rows[e.RowIndex].Cells[_idxUserState].Value = null;

            var value = cell.Value as string ?? string.Empty;
            var oldState = cell.Tag as CheckerErrorState? ?? CheckerErrorState.None;

            bool isValid = this.IsValid(value.Trim(), out var parsed);
            if (isValid == true) {
                cell.ErrorText = null;
                // Only the FormatError bit is set or cleared; a Duplication bit already present is
                // kept.
                cell.Tag = oldState & ~CheckerErrorState.FormatError;
            } else {
                cell.ErrorText = MESSAGE_NOT_VALID_IP_ADDRESS;
                cell.Tag = oldState | CheckerErrorState.FormatError;
                row.Cells[_idxAddr].Style.ApplyStyle(_csEmpty);
            }

            // When no selectable address remains, the edited row takes the marker, even if it has
            // just failed validation.
            if (GetSelectedAddress() == null) row.Cells[_idxSelected].Value = SELECTED;

            // Runs after the format flag is updated because CheckDuplication skips cells with any
            // other error bit.
            CheckDuplication(_gridView);
            UpdateMinimap();
            UpdateManager();
            UpdateDataDelayed();
        }

        private void dvIPAddress_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {

        }

        /// <summary>
        /// Only left clicks are handled; the branch is chosen by the click's row (header when
        /// negative) and its column.
        /// </summary>
        private void dvIPAddress_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            var dv = sender as DataGridView;
            if (dv == null) return;

            if (e.Button == MouseButtons.Left) {
                if (e.RowIndex >= 0 && e.ColumnIndex == _idxChecked) {
                    // A cell that was never set counts as unchecked, so the first click checks it.
                    var value = dv.Rows[e.RowIndex].Cells[_idxChecked].Value as bool? ?? false;
                    dv.Rows[e.RowIndex].Cells[_idxChecked].Value = !value;

                    UpdateMinimap();
                    UpdateDataDelayed();

                } else if (e.RowIndex < 0 && e.ColumnIndex == _idxChecked) {
                    // Clicking the header of column 0 flips the overlaid checkbox, and its handler
                    // applies the new state to every row.
                    _cbInner.Checked = !_cbInner.Checked;

                } else if (e.RowIndex >= 0 && e.ColumnIndex == _idxSelected) {
                    // The clicked row gets the marker and every other row loses it, so only one
                    // row is selected afterwards.
                    foreach (DataGridViewRow row in dv.Rows) row.Cells[_idxSelected].Value = e.RowIndex == row.Index ? SELECTED : NOT_SELECTED;

                    UpdateMinimap();
                    UpdateDataDelayed();

                } else if (e.RowIndex < 0 && e.ColumnIndex == _idxAddr) {
                    // Clicking the address header cycles the ordering and re-sorts; only the
                    // minimap is refreshed, since the set and selection are unchanged.
                    _cmpInner.SelectNextOrdering();
                    dv.Sort(_cmpInner);

                    UpdateMinimap();
                }
            }
        }

        private void dvIPAddress_DragDrop(object sender, DragEventArgs e) {
            // DragEnter sets All only when a .txt file is present, so other drags stop here.
            if (e.Effect != DragDropEffects.All) return;

            if (!e.Data.GetDataPresent(DataFormats.FileDrop)) return;

            var values = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (values == null) return;

            // Files with any other extension in the same drop are ignored.
            var textFiles = values.Where(f => System.IO.Path.GetExtension(f ?? string.Empty).ToLower() == EXTENSIONS).ToList();
            if (!(textFiles.Count > 0)) return;

            List<string> addresses = new List<string>();
            foreach (var q in textFiles) {
                // ReadAllLines throws on an unreadable file; lines are trimmed before validation
                // and invalid ones are dropped.
                var list = System.IO.File.ReadAllLines(q).Select(f => f.Trim()).Where(f => {
                    TAddr o;
                    return this.IsValid(f, out o);
                }).ToList();

                addresses.AddRange(list);
            }

            // Distinct only removes repeats inside this drop. Addresses already in the grid are
            // caught later by CheckDuplication. One value a column: Mono refuses a row with more
            // values than the grid's four columns.
            foreach (var address in addresses.Distinct()) _gridView.Rows.Add(new object[] { false, NOT_SELECTED, address, string.Empty });

            CheckDuplication(_gridView);
            UpdateMinimap();
            UpdateManager();
            UpdateDataDelayed();
        }

        /// <summary>
        /// Starts from None so that drags without files, or without any .txt among them, are
        /// refused.
        /// </summary>
        private void dvIPAddress_DragEnter(object sender, DragEventArgs e) {
            e.Effect = DragDropEffects.None;
            if (!e.Data.GetDataPresent(DataFormats.FileDrop)) return;

            var values = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (values == null) return;

            var hasTextFile = values.Any(f => System.IO.Path.GetExtension(f ?? string.Empty).ToLower() == EXTENSIONS);
            if (hasTextFile) e.Effect = DragDropEffects.All;
        }

        private void dvIPAddress_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
            // Called every time an editor is shown, so every edit session gets the empty menu.
            e.Control.ContextMenuStrip = _cmsEmpty;
        }

        private void dvIPAddress_KeyDown(object sender, KeyEventArgs e) {
            // Ctrl+V adds each valid line as an unchecked, unselected row. There is no Distinct
            // here, unlike the drop handler, so repeats within the paste are flagged by
            // CheckDuplication.
            if (e.KeyCode == Keys.V && (Control.ModifierKeys & Keys.Control) == Keys.Control) {
                // Paste //

                var text = Clipboard.GetData(DataFormats.Text) as string ?? string.Empty;
                // A CR LF pair produces an empty entry, and IsValid rejects it. Valid lines are
                // added trimmed.
                var arr = text.Split(new[] { '\r', '\n' });
                foreach (var address in arr) {
                    if (this.IsValid(address.Trim(), out var parsed) != true) continue;
                    _gridView.Rows.Add(new object[] { false, NOT_SELECTED, address.Trim() });
                }

                CheckDuplication(_gridView);
                UpdateMinimap();
                UpdateManager();
                UpdateDataDelayed();

            } else if (e.KeyCode == Keys.C && (Control.ModifierKeys & Keys.Control) == Keys.Control) {
                // Copy //

                var collection = _gridView.SelectedRows.OfType<DataGridViewRow>()
                        .Where(f => !f.IsNewRow)
                        .OrderBy(f => f.Index)
                        .Select(f => f.Cells[_idxAddr].Value as string)
                        .Where(f => !string.IsNullOrWhiteSpace(f))
                        .ToList();

                Clipboard.SetData(DataFormats.Text, string.Join(Environment.NewLine, collection));

            } else if (e.KeyCode == Keys.Delete) {
                // Delete //

                var list = _gridView.SelectedCells.OfType<DataGridViewCell>()
                    .Select(f => f.OwningRow);
                foreach (DataGridViewRow row in list) {
                    if (row.IsNewRow) continue;
                    if (this._gridView.Rows.Contains(row)) this._gridView.Rows.Remove(row);
                }

                CheckDuplication(_gridView);
                UpdateMinimap();
                UpdateManager();
                UpdateDataDelayed();

            }
        }

        /// <summary>
        /// Each wheel event moves the view one row, whatever its Delta. With RowCount 50 and 10
        /// rows displayed, a scroll down from row 40 gives 41, which is clamped to 40.
        /// </summary>
        private void dvIPAddress_MouseWheel(object sender, MouseEventArgs e) {
            if (e.Delta == 0) return;

            var rowIndex = _gridView.FirstDisplayedScrollingRowIndex;
            var displayRowCount = _gridView.DisplayedRowCount(true);
            var newRowIndex = rowIndex + (e.Delta > 0 ? -1 : +1);

            if (newRowIndex > (_gridView.RowCount - displayRowCount)) newRowIndex = (_gridView.RowCount - displayRowCount);
            if (newRowIndex < 0) newRowIndex = 0;

            // The minimap is updated with the clamped index before the grid scrolls, so both show
            // the same position.
            _minimap.UpdateMinimap(newRowIndex, displayRowCount);
            _gridView.FirstDisplayedScrollingRowIndex = newRowIndex;
            _gridView.Focus();
        }

        private void dvIPAddress_SelectionChanged(object sender, EventArgs e) {
            // Refreshes only when no checked, error-free row exists; while any such row exists,
            // selection changes return early.
            var checkedCells = _gridView.Rows.OfType<DataGridViewRow>()
                    .Where(f => (f.Cells[_idxChecked].Value as bool?).GetValueOrDefault())
                    .Where(f => !f.IsNewRow)
                    .Select(f => f.Cells[_idxAddr])
                    .Where(f => (f.Tag as CheckerErrorState? ?? CheckerErrorState.None) == CheckerErrorState.None);

            if (checkedCells.Any() == true) return;
            UpdateMinimap();
            UpdateDataDelayed();
        }

        private void dvIPAddress_SizeChanged(object sender, EventArgs e) {
            var rowIndex = _gridView.FirstDisplayedScrollingRowIndex;
            var displayRowCount = _gridView.DisplayedRowCount(true);

            _minimap.UpdateMinimap(rowIndex, displayRowCount);
            // Restores the first visible row only when it lies between 1 and RowCount - 1; index
            // 0, or -1 on an empty grid, is left to the grid.
            if (0 < rowIndex && rowIndex < _gridView.RowCount) {
                _gridView.FirstDisplayedScrollingRowIndex = rowIndex;
                _gridView.Focus();
            }
        }

        private void dvIPAddress_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
            // Paints the default content first and sets Handled so the grid does not paint again;
            // the extras below are drawn on top.
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            if (e.RowIndex == -1 && e.ColumnIndex == _idxAddr) {
                var rect = e.CellBounds;
                rect.Inflate(-2, 0);
                rect.Offset(0, 1);

                string orderHelper;

                // Any ordering outside the four listed throws during painting.
                switch (_cmpInner.Ordering) {
                    case OrderState.AddressFirstAscending: orderHelper = "Addr▲"; break;
                    case OrderState.AddressFirstDescending: orderHelper = "Addr▼"; break;

                    case OrderState.StateFirstAscending: orderHelper = "State▲"; break;
                    case OrderState.StateFirstDescending: orderHelper = "State▼"; break;

                    default: throw new ApplicationException("Invalid enum value");
                }
                // The label is drawn right-aligned at 8 points in the address header, inset 2
                // pixels from each side.
                using (var f = new Font(_gridView.Font.FontFamily, 8)) {
                    using (var b = new SolidBrush(Color.FromArgb(0x2a, 0xa3, 0xe8)))
                    using (var sf = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
                        e.Graphics.DrawString(orderHelper, f, b, rect, sf);
                }

            } else if (e.RowIndex >= 0 && e.ColumnIndex == _idxAddr) {
                if (_gridView.Rows[e.RowIndex].IsNewRow) return;

                // Only rows whose user-state value has the subclass's TUserData type get
                // UserPaint; null or another type leaves the default paint.
                var userState = _gridView.Rows[e.RowIndex].Cells[_idxUserState].Value as TUserData;
                if (userState == null) return;

                UserPaint(e.Graphics, e.CellBounds, userState);

            }
        }

        /// <summary>
        /// e.Index is an offset from the current first row: with first row 5 and Index 3, the view
        /// moves to row 8.
        /// </summary>
        private void mmIPAddress_SelectionChanged(object sender, IndexEventArgs e) {
            if (e.Index == 0) return;

            var rowIndex = _gridView.FirstDisplayedScrollingRowIndex;
            var displayRowCount = _gridView.DisplayedRowCount(true);
            var newRowIndex = rowIndex + e.Index;

            if (newRowIndex < 0) newRowIndex = 0;
            // The upper clamp is one below RowCount - displayRowCount: with 50 rows and 10
            // displayed, 40 becomes 39. With fewer rows than fit, the result is negative.
            if (!(newRowIndex < (_gridView.RowCount - displayRowCount))) newRowIndex = (_gridView.RowCount - displayRowCount) - 1;

            _minimap.UpdateMinimap(newRowIndex, displayRowCount);
            // Any exception the setter throws, such as for a negative index, is ignored, and focus
            // still returns to the grid.
            try {
                _gridView.FirstDisplayedScrollingRowIndex = newRowIndex;
            } catch {
            }
            _gridView.Focus();
        }

        #endregion

        #region Helper

        /// <summary>
        /// The new-row placeholder is not filtered out, so it takes part in grouping too.
        /// </summary>
        private void CheckDuplication(DataGridView dvIPAddress) {

            // Only cells whose flags, apart from Duplication, are all clear take part; a cell with
            // a format error keeps whatever Duplication flag it had.
            var cells = dvIPAddress.Rows.OfType<DataGridViewRow>()
                .Select(f => f.Cells[_idxAddr])
                .Where(f => ((f.Tag as CheckerErrorState? ?? CheckerErrorState.None) & ~CheckerErrorState.Duplication) == 0)
                .ToList();

            // Grouping uses exact string equality, with null treated as the empty string.
            var groups = cells.GroupBy(f => f.Value as string ?? string.Empty, (f, g) => new { Value = f, List = g.ToList() })
                .ToDictionary(f => f.Value, f => f.List);

            foreach (var cell in cells) {

                List<DataGridViewCell> group;
                if (!groups.TryGetValue(cell.Value as string ?? string.Empty, out group)) continue;

                var idx = group.IndexOf(cell);
                if (idx < 0) continue;

                var oldState = cell.Tag as CheckerErrorState? ?? CheckerErrorState.None;
                // Rows A, B, A in grid order leave the first A clean and flag the third. If the
                // first A is deleted, the remaining A becomes first and is cleared on the next
                // run.
                if (idx == 0) {
                    // Found at first //

                    cell.ErrorText = null;
                    cell.Tag = oldState & ~CheckerErrorState.Duplication;

                } else {
                    // Found after first //

                    cell.ErrorText = MESSAGE_DUPLICATE_IP_ADDRESS;
                    cell.Tag = oldState | CheckerErrorState.Duplication;

                }
            }
        }

        /// <summary>
        /// Both event helpers raise synchronously on the calling thread and do nothing without
        /// subscribers.
        /// </summary>
        private void UpdateManager() {
            RequestUpdateManager?.Invoke(this, EventArgs.Empty);
        }

        private void UpdateDataDelayed() {
            RequestUpdateData?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Sends one marker per row, the new-row placeholder included, colored by the check cell's
        /// connection state, together with the first marked row and the current viewport.
        /// </summary>
        private void UpdateMinimap() {
            var rows = _gridView.Rows.OfType<DataGridViewRow>().ToList();
            var markers = new List<UserMinimapMarker>();

            var rowMarkers = rows.Select(f => new UserMinimapMarker(f.Index, GetStateColor(f.Cells[_idxChecked]), UserMinimapMarker.ShapeType.Right));
            markers.AddRange(rowMarkers);

            var row = rows.FirstOrDefault(f => (f.Cells[_idxSelected].Value as string) == SELECTED);
            int? selectedRowIndex = null;
            if (row != null) selectedRowIndex = row.Index;

            int totalRowCount = rows.Count;
            var rowIndex = _gridView.FirstDisplayedScrollingRowIndex;
            var displayRowCount = _gridView.DisplayedRowCount(true);

            _minimap.UpdateMinimap(rowIndex, displayRowCount, selectedRowIndex, totalRowCount, markers);
        }

        private Color GetStateColor(DataGridViewCell cell) {
            // A row without a state Tag yields the enum's zero value; Undetermined and any value
            // not listed use the empty color.
            var state = (cell.Tag as CheckerConnState?).GetValueOrDefault();
            switch (state) {
                case CheckerConnState.Disconnected: return _csDisc.BackColor;
                case CheckerConnState.Connected: return _csConn.BackColor;
                case CheckerConnState.Incompatible: return _csIncomp.BackColor;
                default: return _csEmpty.BackColor;
            }
        }

        #endregion

        /// <summary>
        /// Disposes only the checkbox and menu created here; the grid and minimap passed to
        /// Initialize are left to their owner.
        /// </summary>
        public void Dispose() {
            _cbInner.Dispose();
            _cmsEmpty.Dispose();
        }
    }
}
