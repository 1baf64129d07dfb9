/*
 * A WinForms control that shows and edits the digital-input channel settings of one module in a
 * grid. Apply takes a module setup, keeps its module ID and rebuilds a binding list of watch rows,
 * one per channel and sorted by channel ID, which the grid displays. Users edit values by typing
 * in the writable column or through right-click popups that write one value into every selected
 * cell. GetChangesLambda and GetConfigFrom read the watch rows back, pairing each with a source
 * channel by channel ID. Cell formatting, painting, tooltips and popups all depend on the
 * converter held by each cell's XObject.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Presentation;
using LanvoNix.View.A3500E;
using LanvoNix.View.A3700N;
using LanvoNix.View.A3700N.Popups;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

#endregion

namespace LanvoNix.View.A3500E.Module
{
    [ToolboxItem(false)]
    public partial class ModuleSetupDISubView : UserControl, IModuleSetupSubView
    {
        #region Fields

        /// <summary>
        /// Rows bound to the grid. FillData replaces this instance rather than its contents, so the
        /// grid must be rebound each time. GetChangesLambda and GetConfigFrom read their values
        /// from these rows.
        /// </summary>
        private BindingList<StuffChannelDIWatch> _configsDI = new BindingList<StuffChannelDIWatch>();

        /// <summary>
        /// Created in InitializePopups. Their Closing handlers write the value the user chose into
        /// the selected cells.
        /// </summary>
        private ContextMenu<PopupPolarity> _cmPolarity;
        private ContextMenu<PopupDitto> _cmDitto;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Properties

        /// <summary>
        /// Set by Apply, or 0xFFFF when the setup given is not a DI setup. Every record
        /// GetChangesLambda returns is stamped with this ID.
        /// </summary>
        public ushort ModuleID { get; set; }

        public ModuleType ModuleType
        {
            get { return ModuleType.DI; }
        }

        /// <summary>
        /// Explicit interface member that forwards to the control's own Visible property.
        /// </summary>
        bool IModuleSetupSubView.Visible
        {
            get { return this.Visible; }
            set { this.Visible = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// InitializeComponent must run first, because InitializeBindings and InitializePopups
        /// configure the grid and columns it creates.
        /// </summary>
        public ModuleSetupDISubView()
        {
            InitializeComponent();
            InitializeBindings();
            InitializePopups();

            this.SetStyleRoundedBorder(_ConstantsModule.Boarder);
        }

        #endregion

        #region Interface methods

        /// <summary>
        /// The title is replaced only when GetTitle yields non-blank text; otherwise the previous
        /// title stays. A setup that is not DI empties the rows and the grid and stops there.
        /// </summary>
        public void Apply(StuffModuleSetup src, DaldadexType alias)
        {
            var configs = src as StuffModuleSetupDI;
            this.ModuleID = configs == null ? (ushort)0xFFFF : configs.ModuleID;

            var title = _ConstantsModule.GetTitle(src, alias);
            if (!string.IsNullOrWhiteSpace(title)) usTop.Text = title;

            if (configs == null)
            {
                _configsDI.Clear();
                dvDI.Rows.Clear();
                return;
            }

            FillData(configs);
        }

        public void ShowCloseButton(bool isVisible)
        {
            ubClose.Visible = isVisible;
        }

        /// <summary>
        /// Each channel in data is paired with the watch row whose ChannelID parameter matches it,
        /// and channels with no row are dropped. For example, if data holds channels 0 to 7 and the
        /// grid holds 0 to 3, only four rows contribute. Each row diffs itself against its single
        /// config, and the results are flattened into one list. A setup that is not DI yields an
        /// empty list.
        /// </summary>
        public List<XChangesCore> GetChangesLambda(StuffModuleSetup data, List<IParseProvider> provider, WatchableDiffType diff)
        {
            var recs = new List<XChangesCore>();

            var configs = data as StuffModuleSetupDI;
            if (configs == null) return recs;

            // Takes a snapshot of the rows, so the lookup below works on a fixed list.
            var configsWatch = _configsDI.ToList();
            var changesAll = configs.Channels
                .Select(f => new
                {
                    Config = f,
                    View = configsWatch.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter))
                })
                .Where(f => f.View != null)
                .Select(f => new
                {
                    Changes = f.View.GetChangesFrom(new[] { f.Config }, provider, diff).ToList()
                })
                .ToList();

            // set module ID on this set of changes
            foreach (var item in changesAll)
                foreach (var inner in item.Changes) inner.ModuleID = ModuleID;

            // combine all changes together in the data-structure
            return changesAll.SelectMany(f => f.Changes).ToList();
        }


        /// <summary>
        /// Writes each row's values into the matching channel of orig and returns that same object,
        /// not a copy. A setup that is not DI returns null.
        /// </summary>
        public StuffModuleSetup GetConfigFrom(StuffModuleSetup orig, WatchableDiffType diff)
        {
            var config = orig as StuffModuleSetupDI;
            if (config == null) return null;

            // Rows are processed in parallel through PLINQ. Each row writes only to the channel
            // whose ID equals its own.
            _configsDI
                .AsParallel()
                .ForAll(item =>
                {
                    int ch = (int)item.ChannelID.Parameter;

                    var src = config.Channels.Find(f => f.ChannelID == ch);
                    item.WriteChangesTo(src, diff);
                });

            return config;
        }

        #endregion

        #region Methods (logic)

        /// <summary>
        /// Applies the spreadsheet style, registers the XObject formatting and parsing handlers,
        /// binds the columns to watch-row properties and decides which columns can be edited.
        /// </summary>
        private void InitializeBindings()
        {
            // style spreadsheet
            _ExtensionsView.InitializeSpreadForSetup(dvDI);

            // register cell formatting
            BizBinding.AddEventCellFormatting_XObject(dvDI);
            BizBinding.AddEventCellParsing_XObject(dvDI);

            // set data sources
            dvDI.AutoGenerateColumns = false;
            // Binds to the initial empty list. FillData rebinds to a new list later.
            dvDI.DataSource = this._configsDI;
            dvDI.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            // bind properties
            colChannel.DataPropertyName = "ChannelID";
            colPolarity.DataPropertyName = "Polarity";
            colMinPulseWidth.DataPropertyName = "MinPulseWidth";

            // set read-only / editing capability / transform
            var font = new Font(dvDI.Font.FontFamily, 9.0f);
            var cols = new[] { colChannel };
            var numb = new[] { colMinPulseWidth };

            // Every column starts read-only. The channel column only gets the smaller font. Every
            // other column gets the editable style, but only the pulse-width column becomes
            // writable and right-aligned. Polarity keeps the editable look yet stays read-only,
            // because it is changed through its popup instead.
            foreach (DataGridViewColumn col in dvDI.Columns)
            {
                col.ReadOnly = true;

                if (cols.Contains(col))
                {
                    col.DefaultCellStyle.Font = font;
                    continue;
                }

                col.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
                if (!numb.Contains(col)) continue;

                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                col.DefaultCellStyle.Font = font;
                col.ReadOnly = false;
            }
        }

        /// <summary>
        /// The polarity popup hands its result to HandlePopupCloseWithRow. The ditto popup runs its
        /// own logic when an item is clicked.
        /// </summary>
        private void InitializePopups()
        {
            _cmPolarity = new ContextMenu<PopupPolarity>();
            _cmPolarity.Closing += (ss, ee) => HandlePopupCloseWithRow<Polarity>(_cmPolarity.InnerControl, ee);

            _cmDitto = new ContextMenu<PopupDitto>();
            _cmDitto.Closing += (ss, ee) =>
            {
                // Closing for any other reason, such as clicking outside the popup, leaves every
                // cell unchanged.
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

                var source = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
                if (source == null) return;

                foreach (var cell in source)
                {
                    if (cell.ReadOnly) continue;

                    var valueOld = cell.Value as XObject;
                    if (valueOld == null) continue;
                    if (valueOld.Converter != null)
                    {
                        object value = valueOld.Converter.ParseHandler(_cmDitto.InnerControl.Value);
                        // A parsed value is kept only when its type equals the current parameter's
                        // type, so a cell's parameter never changes type.
                        if (value != null && value.GetType() == valueOld.Parameter.GetType())
                            valueOld.Parameter = value;
                    }

                    // Assigning the value back to the cell lets the bound grid push it into the
                    // row's property.
                    cell.Value = valueOld;
                }

                // update style on affected rows
                var rows = source.Select(f => f.OwningRow).Distinct().ToList();
                foreach (var row in rows)
                {
                    // Repaints the row so CellFormatting recalculates its colours.
                    row.DataGridView.InvalidateRow(row.Index);
                }
            };
        }

        /// <summary>
        /// Builds a new watch row for each channel in ascending channel-ID order, copying each
        /// channel's values in through ApplyChanges.
        /// </summary>
        private void FillData(StuffModuleSetupDI data)
        {
            // populate items
            var channels = data.Channels
                .OrderBy(f => f.ChannelID)
                .Select(f =>
                {
                    var row = new StuffChannelDIWatch();
                    row.ApplyChanges(f);
                    return row;
                })
                .ToList();

            _configsDI = new BindingList<StuffChannelDIWatch>(channels);

            // update alias
            _configsDI.ToList().ForEach(f =>
            {
                // Sets the alias to "DI Channel N" on both editable values, where N is the channel
                // parameter, e.g. "DI Channel 3".
                string aliasChannel = string.Format("DI Channel {0}", f.ChannelID.Parameter);
                f.Polarity.Alias = aliasChannel;
                f.MinPulseWidth.Alias = aliasChannel;
            });

            dvDI.DataSource = _configsDI;
            // Clears the selection so no cell looks selected right after loading.
            dvDI.ClearSelection();
        }

        /// <summary>
        /// Called on a right click (isDoubleClick false) or a left double click. It adjusts the
        /// selection and may open the ditto or polarity popup at the clicked cell.
        /// </summary>
        private void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;

            var style = cell.InheritedStyle;
            // A cell whose inherited style carries the default tag, such as the channel column,
            // never opens a popup.
            if (object.Equals(style.Tag, ViewMethods.StyleDefault.Tag)) return;

            var config = cell.Value as XObject;
            if (config == null) return;

            var cola = dv.Columns[e.ColumnIndex];
            // A double click on a writable column is left to the grid's own editing.
            if (!cola.ReadOnly & isDoubleClick) return;

            // Finds the cell's top-left corner on screen by subtracting the in-cell offset from
            // the mouse position. For example, with the mouse at (500,300), e.X of 20 and e.Y of
            // 5, the rectangle starts at (480,295).
            var rect = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
            string value = cola.DataPropertyName;

            // adjust selections
            if (!dv.SelectedCells.Contains(cell))
            {
                // unselect previously selected cells
                dv.ClearSelection();

                // select new cell this one
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                // mulitselect is happening
                var selcells = dv.SelectedCells;

                // unselect all
                dv.ClearSelection();

                // select all cells with equivalent converter
                foreach (DataGridViewCell inner in selcells)
                {
                    bool isCol = inner.ColumnIndex == cell.ColumnIndex;
                    bool isXobj = IsEquivalent(config, inner.Value as XObject);

                    inner.Selected = isCol & isXobj;
                }
            }

            // Cells marked as not used never show a popup.
            if (object.Equals(config.Converter, StuffChannelDIWatch.ConvNotUsed)) return;

            // prepare menu for displaying
            var source = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // A right click on the writable column offers the ditto popup for every selected cell,
            // unless the converter is a fixed provider. The popup opens with the cell's displayed
            // value and the column header.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;
                if (StuffChannelDIWatch.IsFixedProvider(config.Converter)) return;

                _cmDitto.InnerControl.Source = source;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = cola.HeaderText;
                _cmDitto.Show(rect);
            }

            // The polarity popup opens only when the clicked cell's parameter really is a
            // Polarity.
            if (value == "Polarity")
            {
                var _value = config.Parameter;
                if (!(_value is Polarity)) return;

                Polarity polarity = (Polarity)_value;
                _cmPolarity.InnerControl.Source = source;
                _cmPolarity.InnerControl.Value = polarity;
                _cmPolarity.Show(rect);
            }
        }

        /// <summary>
        /// Unlike the ditto handler, this sets the chosen value directly as each cell's parameter,
        /// with no parsing. Rows are then invalidated so their style is refreshed.
        /// </summary>
        private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var source = inner.Source as List<DataGridViewCell>;
            if (source == null) return;

            foreach (var cell in source)
            {
                var valueOld = cell.Value as XObject;
                if (valueOld != null) valueOld.Parameter = inner.Value;
            }

            // update style on affected rows
            var rows = source.Select(f => f.OwningRow).Distinct().ToList();
            foreach (var row in rows) UpdateRowStyle(row.DataGridView, row.Index);
        }

        /// <summary>
        /// When neither converter is one of the known providers, the two count as equivalent if
        /// their converter types match, and two null converters also match. Otherwise both cells
        /// must hold the same converter object.
        /// </summary>
        private bool IsEquivalent(XObject xoSrc, XObject xoDst)
        {
            if (xoSrc == null || xoDst == null) return false;

            var pp = StuffChannelDIWatch.GetProviders();
            if (pp.All(f => !object.Equals(f, xoSrc.Converter)) && pp.All(f => !object.Equals(f, xoDst.Converter)))
                return object.Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());

            return object.Equals(xoSrc.Converter, xoDst.Converter);
        }

        private void UpdateRowStyle(DataGridView dv, int rowIndex)
        {
            // Skips a missing or disposed grid, because this also runs when a popup closes.
            if (dv == null || dv.IsDisposed) return;
            dv.InvalidateRow(rowIndex);
        }

        #endregion

        #region Methods (event handler)

        private void UbClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        /// <summary>
        /// A range tooltip appears only when exactly one cell is selected and its converter is a
        /// range provider that is not fixed.
        /// </summary>
        private void DvDI_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            // Every early return leaves success true, so the finally block hides any old tooltip.
            // The flag is cleared only on the path that shows a new tooltip, so that tooltip
            // stays.
            var success = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dv.SelectedCells.Count != 1) return;

                var config = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (config == null) return;
                if (StuffChannelDIWatch.IsFixedProvider(config.Converter)) return;

                var cvRange = config.Converter as IParseProviderRange;
                if (cvRange == null) return;

                success = false;

                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // Shifts the rectangle by the grid's position, because the tooltip is placed
                // relative to the group panel that contains the grid.
                rect.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(usTitle, rect, cvRange);
            }
            finally
            {
                if (success) BizBinding.HideToolTip();
            }
        }

        private void DvDI_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            var config = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
            // Blocks typing into cells marked as not used.
            if (config != null && object.ReferenceEquals(config.Converter, StuffChannelDIWatch.ConvNotUsed))
                e.Cancel = true;
        }

        private void DvDI_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            UpdateRowStyle(sender as DataGridView, e.RowIndex);
        }

        /// <summary>
        /// Chooses one of three looks: the default style when there is no converter, the disabled
        /// style for fixed providers, and otherwise the editable style tinted with the value's own
        /// back colour.
        /// </summary>
        private void DvDI_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var value = e.Value as XObject;
            if (value == null) return;

            if (value.Converter == null)
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
                return;
            }

            if (StuffChannelDIWatch.IsFixedProvider(value.Converter))
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled);
                return;
            }

            e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);
            if (e.CellStyle.BackColor != value.BackColor)
            {
                e.CellStyle.BackColor = value.BackColor;
                // The selection colour is blended with the value's colour at weight 50, so
                // selected tinted cells still show their tint.
                e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(value.BackColor, 50);
            }
        }

        private void DvDI_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        private void DvDI_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // Only right clicks open popups. Left clicks keep the grid's normal selection
            // behaviour.
            if (e.Button != MouseButtons.Right) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            HandleCellMouseClick(dv, e, false);
        }

        private void DvDI_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // Only a left double click is handled here. HandleCellMouseClick then drops it for
            // writable columns.
            if (e.Button != MouseButtons.Left) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            HandleCellMouseClick(dv, e, true);
        }

        private void DvDI_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null || e.ColumnIndex < 0) return;

            // Paints every part itself and marks the event handled, column headers included. The
            // row-header column is left to the grid.
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            if (e.RowIndex < 0) return;

            var cell = dv[e.ColumnIndex, e.RowIndex];

            var value = cell.Value as XObject;
            if (value == null) return;

            // Cells whose converter parses enums get a combo-box marker, showing that they are
            // chosen from a list.
            if (value.Converter is IParseEnum)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer component container, and only during an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support
        /// modify it using the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            pMain = new Panel();
            usTitle = new UserGroupPanel();
            dvDI = new DataGridView();
            ubClose = new UserButtonSide();
            usTop = new UserMenuTitle();
            colChannel = new DataGridViewTextBoxColumn();
            colPolarity = new DataGridViewTextBoxColumn();
            colMinPulseWidth = new DataGridViewTextBoxColumn();
            colEventFunction = new DataGridViewTextBoxColumn();
            pMain.SuspendLayout();
            usTitle.SuspendLayout();
            ((ISupportInitialize)dvDI).BeginInit();
            SuspendLayout();
            // 
            // pMain
            // 
            pMain.BackColor = Color.White;
            pMain.Controls.Add(usTitle);
            pMain.Controls.Add(ubClose);
            pMain.Controls.Add(usTop);
            pMain.Dock = DockStyle.Fill;
            pMain.ForeColor = Color.FromArgb(34, 41, 59);
            pMain.Location = new Point(1, 1);
            pMain.Name = "pMain";
            pMain.Padding = new Padding(5);
            pMain.Size = new Size(862, 394);
            pMain.TabIndex = 0;
            // 
            // usTitle
            // 
            usTitle.Alignment = StringAlignment.Near;
            usTitle.Controls.Add(dvDI);
            usTitle.Font = new Font("Segoe UI", 8F);
            usTitle.FontTitle = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitle.LineAlignment = StringAlignment.Near;
            usTitle.Location = new Point(10, 30);
            usTitle.Margin = new Padding(2, 3, 2, 8);
            usTitle.Name = "usTitle";
            usTitle.Padding = new Padding(9, 7, 5, 0);
            usTitle.Size = new Size(259, 354);
            usTitle.TabIndex = 2;
            usTitle.Title = "DI Channel Setup";
            // 
            // dvDI
            // 
            dvDI.AllowUserToAddRows = false;
            dvDI.AllowUserToDeleteRows = false;
            dvDI.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dvDI.BackgroundColor = Color.FromArgb(235, 240, 247);
            dvDI.BorderStyle = BorderStyle.None;
            dvDI.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle.Font = new Font("Segoe UI", 8F);
            dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
            dvDI.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            dvDI.ColumnHeadersHeight = 35;
            dvDI.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dvDI.Columns.AddRange(new DataGridViewColumn[] { colChannel, colPolarity, colMinPulseWidth, colEventFunction });
            dvDI.EnableHeadersVisualStyles = false;
            dvDI.GridColor = Color.FromArgb(235, 240, 247);
            dvDI.Location = new Point(9, 33);
            dvDI.Name = "dvDI";
            dvDI.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dvDI.RowHeadersVisible = false;
            dvDI.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dvDI.RowTemplate.Resizable = DataGridViewTriState.False;
            dvDI.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dvDI.Size = new Size(241, 312);
            dvDI.TabIndex = 0;
            dvDI.TabStop = false;
            dvDI.CellBeginEdit += DvDI_CellBeginEdit;
            dvDI.CellEndEdit += DvDI_CellEndEdit;
            dvDI.CellEnter += DvDI_CellEnter;
            dvDI.CellFormatting += DvDI_CellFormatting;
            dvDI.CellLeave += DvDI_CellLeave;
            dvDI.CellMouseClick += DvDI_CellMouseClick;
            dvDI.CellMouseDoubleClick += DvDI_CellMouseDoubleClick;
            dvDI.CellPainting += DvDI_CellPainting;
            // 
            // ubClose
            // 
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BorderCorner = 0;
            ubClose.BorderWidth = 0;
            ubClose.Font = new Font("Marlett", 9F);
            ubClose.ForeColor = Color.FromArgb(197, 210, 229);
            ubClose.Location = new Point(840, 6);
            ubClose.Name = "ubClose";
            ubClose.Offset = new Point(1, 0);
            ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            ubClose.Size = new Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Text = "r";
            ubClose.Click += UbClose_Click;
            // 
            // usTop
            // 
            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = Color.White;
            usTop.BorderColor = Color.White;
            usTop.BorderColorAlternative = Color.White;
            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            usTop.ForeColor = Color.FromArgb(2, 101, 180);
            usTop.Location = new Point(5, 5);
            usTop.Margin = new Padding(0, 0, 0, 3);
            usTop.Name = "usTop";
            usTop.Offset = new Point(13, 0);
            usTop.Size = new Size(852, 17);
            usTop.TabIndex = 0;
            usTop.Text = "[00] Daldadex 3500-DI";
            // 
            // colChannel
            // 
            colChannel.HeaderText = "Channel ID";
            colChannel.Name = "colChannel";
            colChannel.Resizable = DataGridViewTriState.False;
            colChannel.SortMode = DataGridViewColumnSortMode.NotSortable;
            colChannel.Width = 60;
            // 
            // colPolarity
            // 
            colPolarity.HeaderText = "Polarity";
            colPolarity.Name = "colPolarity";
            colPolarity.ReadOnly = true;
            colPolarity.Resizable = DataGridViewTriState.False;
            colPolarity.SortMode = DataGridViewColumnSortMode.NotSortable;
            colPolarity.Width = 85;
            // 
            // colMinPulseWidth
            // 
            colMinPulseWidth.HeaderText = "Min. Pulse Width [msec]";
            colMinPulseWidth.Name = "colMinPulseWidth";
            colMinPulseWidth.ReadOnly = true;
            colMinPulseWidth.Resizable = DataGridViewTriState.False;
            colMinPulseWidth.SortMode = DataGridViewColumnSortMode.NotSortable;
            colMinPulseWidth.Width = 95;
            // 
            // colEventFunction
            // 
            colEventFunction.HeaderText = "Event Trigger";
            colEventFunction.Name = "colEventFunction";
            colEventFunction.ReadOnly = true;
            colEventFunction.Resizable = DataGridViewTriState.False;
            colEventFunction.SortMode = DataGridViewColumnSortMode.NotSortable;
            colEventFunction.Visible = false;
            colEventFunction.Width = 95;
            // 
            // ModuleSetupDISubView
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            Controls.Add(pMain);
            Font = new Font("Segoe UI", 9F);
            Margin = new Padding(0, 0, 0, 10);
            Name = "ModuleSetupDISubView";
            Padding = new Padding(1);
            Size = new Size(864, 396);
            pMain.ResumeLayout(false);
            usTitle.ResumeLayout(false);
            ((ISupportInitialize)dvDI).EndInit();
            ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pMain;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserButtonSide ubClose;
        private LanvoNix.Presentation.UserGroupPanel usTitle;
        /// <summary>
        /// The grid bound to _configsDI. InitializeBindings sets its columns, styles and handlers
        /// after InitializeComponent creates it.
        /// </summary>
        private System.Windows.Forms.DataGridView dvDI;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChannel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPolarity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMinPulseWidth;
        /// <summary>
        /// Designer-created column that stays hidden and has no bound property.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colEventFunction;

        #endregion
    }
}
