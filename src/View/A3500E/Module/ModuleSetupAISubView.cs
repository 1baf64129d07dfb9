/*
 * Shows and edits the analog-input channel settings of one module in a grid. Apply loads a module
 * setup: each channel becomes a StuffChannelAIWatch row in _configsAI, which is the grid's data
 * source. GetChangesLambda and GetConfigFrom read those rows back, either as a change list or by
 * writing them into the setup. Low and High values are typed straight into the cells. Type, Sign
 * and Average Size are read-only and change only through right-click or double-click popups that
 * write one value into every selected matching cell. Cell formatting and painting take their
 * colours and combo markers from each cell's XObject converter.
 */
#region Using Directives

using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

using System.ComponentModel;

using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.View.A3700N;
using LanvoNix.Presentation;
using LanvoNix.View.A3700N.Popups;
using LanvoNix.Modbus.A3500E.Module;
using _3700N = LanvoNix.Modbus.A3700N;
using StuffChannelAI = LanvoNix.Modbus.A3700N.Module.StuffChannelAI;

#endregion Using Directives


namespace LanvoNix.View.A3500E.Module
{
	[ToolboxItem(false)]
	public partial class ModuleSetupAISubView : UserControl, IModuleSetupSubView
	{
		#region Attributes

		/// <summary>
		/// Rows bound to dvAI. FillData replaces this instance, so the grid is re-bound each time
		/// it does.
		/// </summary>
		private BindingList<StuffChannelAIWatch> _configsAI = new BindingList<StuffChannelAIWatch>();

		/// <summary>
		/// Popup that copies one typed value into all selected cells of an editable column.
		/// </summary>
		private ContextMenu<PopupDitto> _cmDitto;
		private ContextMenu<PopupAnalogType> _cmAnalogType;
		private ContextMenu<PopupSign> _cmSign;
		private ContextMenu<PopupAverageSize> _cmAverageSize;

		#endregion Attributes
		#region Properties

		public ushort ModuleID { get; set; }

		public _3700N.ModuleType ModuleType
		{
			get { return _3700N.ModuleType.AI; }
		}

		bool IModuleSetupSubView.Visible
		{
			get { return Visible; }
			set { Visible = value; }
		}

		#endregion Properties
        #region Constructors

        /// <summary>
        /// InitializeComponent must run first, because the binding and popup setup use dvAI and its
        /// columns.
        /// </summary>
        public ModuleSetupAISubView()
		{
			InitializeComponent();

			InitializeBindings();

			InitializePopups();

			_Extensions.SetStyleRoundedBorder(this, _ConstantsModule.Boarder);
		}
		#endregion Constructors

		#region Interface members

		/// <summary>
		/// A setup that is not an AI setup gives a ModuleID of ushort.MaxValue and clears the rows.
		/// A blank title leaves the current header text unchanged.
		/// </summary>
		public void Apply(StuffModuleSetup src, DaldadexType alias)
		{
			var config = src as StuffModuleSetupAI;
			ModuleID = config == null ? ushort.MaxValue : config.ModuleID;

			var title = _ConstantsModule.GetTitle(src, alias);
			if (!string.IsNullOrWhiteSpace(title))
				usTop.Text = title;

			if (config == null) {

				_configsAI.Clear();

				dvAI.Rows.Clear();
			}
			else
				FillData(config);
		}
		public void ShowCloseButton(bool isVisible)
		{
			ubClose.Visible = isVisible;
		}

		/// <summary>
		/// Pairs each channel of the given setup with the row whose ChannelID.Parameter matches it.
		/// Channels with no row are skipped. For example, with channels 0 to 3 but rows only for 0
		/// and 1, only rows 0 and 1 are compared. Every resulting change is stamped with this
		/// view's ModuleID. Input that is not an AI setup gives an empty list.
		/// </summary>
		public List<XChangesCore> GetChangesLambda(StuffModuleSetup data, List<IParseProvider> provider, WatchableDiffType diff)
		{
			var rlt = new List<XChangesCore>();

			var stuff = data as StuffModuleSetupAI;
			if (stuff == null)
				return rlt;

			var vList = _configsAI.ToList();

			var changesAI = stuff.Channels
				.Select(f => new { Config = f, View = vList.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter)) })
				.Where(f => f.View != null)
				.Select(f => new { Changes = WatchableHandlerEx.GetChangesFrom(f.View, new StuffChannelAI[] { f.Config }, provider, diff).ToList() })
				.ToList();
			foreach (var changes in changesAI) {
				foreach (var item in changes.Changes)
					item.ModuleID = ModuleID;
			}
			rlt = changesAI.SelectMany(f => f.Changes).ToList();

			return rlt;
		}
		/// <summary>
		/// Writes each row into the channel of orig with the same ID, so the same object is changed
		/// and returned rather than a copy. Input that is not an AI setup gives null.
		/// </summary>
		public StuffModuleSetup GetConfigFrom(StuffModuleSetup orig, WatchableDiffType diff)
		{
			var stuff = orig as StuffModuleSetupAI;
			if (stuff == null)
				return null;

			_configsAI.AsParallel().ForAll(item => {
				var id = (int)item.ChannelID.Parameter;
				var config = stuff.Channels.Find(f => f.ChannelID == id);
				item.WriteChangesTo(config, diff);
			});

			return stuff;
		}
		#endregion Interface members

		#region Methods

		private void InitializeBindings()
		{
			// View
			dvAI.InitializeSpreadForSetup();

			// Binding
			BizBinding.AddEventCellFormatting_XObject(dvAI);
			BizBinding.AddEventCellParsing_XObject(dvAI);

			dvAI.AutoGenerateColumns = false;
			dvAI.DataSource = _configsAI;

			dvAI.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);
			colChannel.DataPropertyName = nameof(StuffChannelAIWatch.ChannelID);
			colAnalogType.DataPropertyName = nameof(StuffChannelAIWatch.AnalogType);
			colLow.DataPropertyName = nameof(StuffChannelAIWatch.LowValue);
			colHigh.DataPropertyName = nameof(StuffChannelAIWatch.HighValue);
			colSign.DataPropertyName = nameof(StuffChannelAIWatch.Sign);
			colAverageSize.DataPropertyName = nameof(StuffChannelAIWatch.AverageSize);

			// Size-9 font used for the channel, High and Low columns.
			var fontErr = new Font(dvAI.Font.FontFamily, 9);
			var colNCs = new DataGridViewTextBoxColumn[] { colChannel };
			var colEds = new DataGridViewTextBoxColumn[] { colHigh, colLow };
			// Every column starts read-only. The channel column keeps the grid default style. The
			// others get the editable style, and only High and Low are right-aligned and made
			// writable, because the rest are changed through popups.
			foreach (DataGridViewColumn item in dvAI.Columns) {
				item.ReadOnly = true;

				if (colNCs.Contains(item)) {
					item.DefaultCellStyle.Font = fontErr;
				}
				else {
					item.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
					if (colEds.Contains(item)) {
						item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
						item.DefaultCellStyle.Font = fontErr;
						item.ReadOnly = false;
					}
				}				
			}
		}
		private void InitializePopups()
		{
			_cmAnalogType = new ContextMenu<PopupAnalogType>();
			_cmAverageSize = new ContextMenu<PopupAverageSize>();
			_cmSign = new ContextMenu<PopupSign>();

			// The three typed popups share one closing handler that applies the chosen value to
			// the cells stored in Source.
			_cmAnalogType.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmAnalogType.InnerControl, ee);
			_cmAverageSize.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmAverageSize.InnerControl, ee);
			_cmSign.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmSign.InnerControl, ee);

			_cmDitto = new ContextMenu<PopupDitto>();
			_cmDitto.Closing += (ss, ee) => {

				// Only a click on a menu item commits; closing in any other way discards the
				// choice.
				if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
					return;

				var srcCells = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
				if (srcCells == null) return;

				foreach (var srcCell in srcCells) {
					// Read-only cells are skipped, so the copy reaches only High and Low cells.
					if (srcCell.ReadOnly) continue;

					var xo = srcCell.Value as XObject;
					if (xo == null) continue;

					// The popup's text is parsed by each cell's own converter. The result is kept
					// only if its runtime type equals the current parameter's type; otherwise that
					// cell's old value stays.
					if (xo.Converter != null) {
						var val2 = xo.Converter.ParseHandler(_cmDitto.InnerControl.Value);
						if (val2 != null && val2.GetType() == xo.Parameter.GetType()) xo.Parameter = val2;
					}
					// Re-assigns the value so that it passes back through the cell binding.
					srcCell.Value = xo;
				}

				var srcRows = srcCells.Select(f => f.OwningRow).Distinct().ToList();
				foreach (var row in srcRows) {
					row.DataGridView.InvalidateRow(row.Index);
				}
			};
		}

		private void FillData(StuffModuleSetupAI data)
		{
			// Rows are ordered by ChannelID whatever order the setup lists them in.
			var configs = data.Channels
				.OrderBy(f => f.ChannelID)
				.Select(f => {
					var item = new StuffChannelAIWatch();
					item.ApplyChanges(f);
					return item;
				})
				.ToList();

			_configsAI = new BindingList<StuffChannelAIWatch>(configs);
			_configsAI.ToList().ForEach(f => {
				// Channel 3, for example, labels all of its fields "AI Channel 3".
				var format = string.Format("AI Channel {0}", f.ChannelID.Parameter);
				f.AnalogType.Alias = format;
				f.HighValue.Alias = format;
				f.LowValue.Alias = format;
				f.Sign.Alias = format;
				f.AverageSize.Alias = format;
			}
			);

			dvAI.DataSource = _configsAI;

			// Clears the selection left by re-binding, so no cell looks selected after loading.
			dvAI.ClearSelection();
		}

		private void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
		{
			// https://stackoverflow.com/questions/9627248/select-multiple-cells-with-right-click-in-datagridview
			// If we right click, and the cell under the mouse is NOT selected, select only it

			var cell = dv[e.ColumnIndex, e.RowIndex];
			if (cell.IsInEditMode)
				return;

			// Cells whose inherited style carries the default style's tag get no selection change
			// and no popup.
			if (Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag))
				return;

			XObject xo = cell.Value as XObject;
			if (xo == null)
				return;

			var col = dv.Columns[e.ColumnIndex];
			// A double click on a writable column is left to normal in-place editing.
			if (!col.ReadOnly & isDoubleClick)
				return;

			var loc = new Rectangle(
				Cursor.Position.X - e.X,
				Cursor.Position.Y - e.Y,
				dv.Columns[e.ColumnIndex].Width,
				dv.Rows[e.RowIndex].Height
			);
			var pName = col.DataPropertyName;

			// Right-clicking an unselected cell selects only that cell. Right-clicking inside the
			// selection narrows it to cells in the same column whose values IsEquivalent judges
			// equal to the clicked one, so a popup never writes across mixed columns or
			// converters.
			if (!dv.SelectedCells.Contains(cell)) {

				dv.ClearSelection();

				dv.CurrentCell = cell;
				cell.Selected = true;
			}
			else {
				var list = dv.SelectedCells;
				dv.ClearSelection();

				foreach (DataGridViewCell item in list) {
					var cColumn = item.ColumnIndex == cell.ColumnIndex;
					var cEquivalent = IsEquivalent(xo, item.Value as XObject);
					item.Selected = cColumn & cEquivalent;
				}
			}

			// Cells using the not-used converter keep the new selection but open no popup.
			if (Equals(xo.Converter, StuffChannelAIWatch.ConvNotUsed))
				return;

			var srcCells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

			// Writable columns (High and Low) open the copy popup on a right click only. Cells
			// with fixed providers are excluded.
			if (!(dv.Columns[e.ColumnIndex].ReadOnly)) {

				if (isDoubleClick)
					return;

				if (StuffChannelAIWatch.IsFixedProvider(xo.Converter))
					return;

				_cmDitto.InnerControl.Source = srcCells;
				_cmDitto.InnerControl.Value = cell.FormattedValue;
				_cmDitto.InnerControl.ValueTitle = col.HeaderText;
				_cmDitto.Show(loc);
			}

			// The popup is picked by the column's bound property. It opens only when the parameter
			// has that popup's enum type, and starts from the clicked cell's current value.
			switch (pName) {

				case nameof(StuffChannelAIWatch.AnalogType):
					if (!(xo.Parameter is _3700N.AnalogType)) return;
					var x_1 = (_3700N.AnalogType)xo.Parameter;
					_cmAnalogType.InnerControl.Source = srcCells;
					_cmAnalogType.InnerControl.Value = x_1;
					_cmAnalogType.Show(loc);
					break;

				case nameof(StuffChannelAIWatch.AverageSize):
					if (!(xo.Parameter is _3700N.AverageSize)) return;
					var x_2 = (_3700N.AverageSize)xo.Parameter;
					_cmAverageSize.InnerControl.Source = srcCells;
					_cmAverageSize.InnerControl.Value = x_2;
					_cmAverageSize.Show(loc);
					break;

				case nameof(StuffChannelAIWatch.Sign):
					if (!(xo.Parameter is _3700N.SignType2)) return;
					var x_3 = (_3700N.SignType2)xo.Parameter;
					_cmSign.InnerControl.Source = srcCells;
					_cmSign.InnerControl.Value = x_3;
					_cmSign.Show(loc);
					break;
			}
		}
		/// <summary>
		/// Unlike the copy popup, this handler writes inner.Value to every listed cell without
		/// checking read-only, because its columns are the read-only ones. The rows are then
		/// invalidated so that they are re-formatted.
		/// </summary>
		private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee) {

			if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
				return;

			var srcCells = inner.Source as List<DataGridViewCell>;
			if (srcCells == null) return;

			foreach (var srcCell in srcCells) {
				var xo = srcCell.Value as XObject;
				if (xo != null)
					xo.Parameter = inner.Value;
			}
			var srcRows = srcCells.Select(f => f.OwningRow).Distinct().ToList();
			foreach (var row in srcRows)
				UpdateRowStyle(row.DataGridView, row.Index);
		}

		private bool IsEquivalent(XObject xoSrc, XObject xoDst)
		{
			if (xoSrc == null || xoDst == null)
				return false;

			// When neither converter is one of the shared providers, cells match if their
			// converters have the same type. Otherwise they must use the same converter instance.
			var list = StuffChannelAIWatch.GetProviders();
			if (list.All(f => !Equals(f, xoSrc.Converter)) && list.All(f => !Equals(f, xoDst.Converter)))
				return Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());
			else
				return Equals(xoSrc.Converter, xoDst.Converter);
		}

		/// <summary>
		/// Invalidating the row makes CellFormatting run again, so cell colours follow the new
		/// values. A missing or disposed grid is ignored.
		/// </summary>
		private void UpdateRowStyle(DataGridView dv, int rowIndex)
		{
			if (dv == null || dv.IsDisposed)
				return;

			dv.InvalidateRow(rowIndex);
		}

		#endregion Methods
		#region Event handlers

		private void UbClose_Click(object sender, EventArgs e)
		{
			Visible = false;
		}
		private void DvAI_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			var dv = sender as DataGridView;
			if (dv == null) return;

			// The finally block hides the tooltip on every early return. The range tooltip
			// therefore shows only for a single selected cell whose converter gives a range and is
			// not fixed.
			var hideTT = true;
			try {

				if (e.RowIndex < 0 || e.ColumnIndex < 0)
					return;

				if (dv.SelectedCells.Count != 1)
					return;

				var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
				if (xo == null)
					return;

				if (StuffChannelAIWatch.IsFixedProvider(xo.Converter))
					return;

				var pr = xo.Converter as IParseProviderRange;
				if (pr == null)
					return;

				hideTT = false;

				var cBound = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
				// Shifts the rectangle from grid coordinates into usTitle coordinates, because the
				// tooltip is attached to usTitle, which holds dvAI.
				cBound.Offset(dv.Left, dv.Top);

				BizBinding.ShowToolTipWithRangeManual(usTitle, cBound, pr);
			}
			finally
			{
				if (hideTT) BizBinding.HideToolTip();
			}
		}
		private void DvAI_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			if (e.RowIndex < 0)
				return;

			var dv = sender as DataGridView;
			if (dv == null) return;

			var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
			// Cells with the not-used converter cannot enter edit mode.
			if (xo != null && xo.Converter == StuffChannelAIWatch.ConvNotUsed)
				e.Cancel = true;
		}
		private void DvAI_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			UpdateRowStyle(sender as DataGridView, e.RowIndex);
		}
		private void DvAI_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			var xo = e.Value as XObject;
			if (xo == null)
				return;

			// No converter gives the plain style, and a fixed provider gives the disabled style.
			// Any other converter gives the editable style tinted with the XObject's BackColor,
			// and the selection colour is blended with that tint.
			if (xo.Converter == null)
				e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
			else if (StuffChannelAIWatch.IsFixedProvider(xo.Converter))
				e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled);
			else {
				e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);
				if (e.CellStyle.BackColor != xo.BackColor) {
					e.CellStyle.BackColor = xo.BackColor;
					e.CellStyle.SelectionBackColor = HSVColorEx.BlendWith(e.CellStyle.SelectionBackColor, xo.BackColor, 50);
				}
			}
		}
		private void DvAI_CellLeave(object sender, DataGridViewCellEventArgs e)
		{
			BizBinding.HideToolTip();
		}
		private void DvAI_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0)
				return;

			// Only the right button opens popups on a single click, and only the left button on a
			// double click.
			if (e.Button != MouseButtons.Right)
				return;

			var dv = sender as DataGridView;
			if (dv == null) return;
			HandleCellMouseClick(dv, e, false);
		}
		private void DvAI_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0)
				return;

			if (e.Button != MouseButtons.Left)
				return;

			var dv = sender as DataGridView;
			if (dv == null) return;
			HandleCellMouseClick(dv, e, true);
		}
		private void DvAI_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			var dv = sender as DataGridView;
			if (dv == null) return;

			if (e.ColumnIndex < 0)
				return;

			// Paints the cell normally first, header cells included, and then adds a combo marker
			// to cells whose converter parses enums.
			e.Paint(e.ClipBounds, e.PaintParts);
			e.Handled = true;

			if (e.RowIndex < 0)
				return;

			var cell = dv[e.ColumnIndex, e.RowIndex];

			var xo = cell.Value as XObject;
			if (xo == null)
				return;

			if (xo.Converter is IParseEnum)
				ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
		}

		#endregion Event handlers
	}
}
