/*
 * Shows and edits the analog-input channel settings of one module in a grid. Apply wraps each
 * channel of a StuffModuleSetupAI in a StuffChannelAIWatch row and binds those rows to dvAI.
 * Numeric columns are edited inline. Enum columns are set through popups opened by a right click
 * or a left double click, and each popup writes its value into every selected cell of the same
 * kind. GetChangesLambda and GetConfigFrom match the rows back to a setup object by ChannelID, so
 * Apply must run first or they see no rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.Presentation;
using LanvoNix.View.A3700N.Popups;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Module
{
	[ToolboxItem(false)]
	public partial class ModuleSetupAISubView : UserControl, IModuleSetupSubView
	{
		#region PROPERTIES (1) 

		/// <summary>
		/// Set by Apply: ushort.MaxValue when the source is not an AI setup. Every change returned
		/// by GetChangesLambda is stamped with it.
		/// </summary>
		public ushort ModuleID { get; set; }
        public ModuleType ModuleType => ModuleType.AI;

        #endregion PROPERTIES 

		#region FIELDS (2) 

		/// <summary>
		/// Starts empty and bound in InitializeBindings. FillData replaces the whole list and
		/// rebinds it, so code holding the old instance stops seeing grid edits.
		/// </summary>
		private BindingList<StuffChannelAIWatch> _configsAI = new BindingList<StuffChannelAIWatch>();
        #endregion FIELDS 

		#region CONTEXTMENU_INSTANCE (5) 

		/// <summary>
		/// Created in InitializePopups. Each Closing handler copies the chosen value into the cells
		/// stored in the popup's Source.
		/// </summary>
		private ContextMenu<PopupDitto> _cmDitto      = null;
		private ContextMenu<PopupAnalogType> _cmAnalogType = null;
        private ContextMenu<PopupSign> _cmSign = null;
        private ContextMenu<PopupAverageSize> _cmAverageSize = null;
        private ContextMenu<PopupEventTriggerAI> _cmEventTrigger = null;

        #endregion CONTEXTMENU_INSTANCE 
		public ModuleSetupAISubView()
        {
            // Must run first, because the two initializers below use the designer's grid and
            // columns.
            InitializeComponent();

            InitializeBindings();
            InitializePopups();

            this.SetStyleRoundedBorder
            (
                _ConstantsModule.Boarder,
                topLeft: false,
                topRight: false,
                bottomLeft: false,
                bottomRight: false,
                cornerRadius: 0,
                style: System.Drawing.Drawing2D.DashStyle.Solid
                );
        }

		#region BASE_METHODS (4) 

		/// <summary>
		/// The title is computed from src even when it is not an AI setup. A blank title keeps the
		/// previous caption.
		/// </summary>
		public void Apply(StuffModuleSetup src)
		{
			var castedSrc = src as StuffModuleSetupAI;
			ModuleID = (castedSrc != null) ? castedSrc.ModuleID : ushort.MaxValue;

			string title = _ConstantsModule.GetTitle(src);
			if (!string.IsNullOrWhiteSpace(title))
				usTop.Text = title;

			// A null or non-AI source leaves the grid with no rows instead of showing the previous
			// module's channels.
			if (castedSrc == null) {
				_configsAI.Clear();
				dvAI.Rows.Clear();
				return;
			}
            FillData(castedSrc);
		}

		public void ShowCloseButton(bool isVisible)
		{
			ubClose.Visible = isVisible;
		}

		/// <summary>
		/// Each channel of data is paired with the grid row of the same ChannelID. Channels without
		/// a row are dropped, and each row diffs itself against its one config. Example: data holds
		/// channels 0 to 3 and the grid shows 0 and 1, so only the changes of 0 and 1 are returned.
		/// </summary>
		public List<XChangesCore> GetChangesLambda(StuffModuleSetup data, List<IParseProvider> provider, WatchableDiffType diff)
		{
			var result = new List<XChangesCore>();

			var stuff = data as StuffModuleSetupAI;
			if (stuff == null)
				return result;

			var vList = _configsAI.ToList();
			// The Equals call compares a typed ChannelID against a boxed Parameter, so it only
			// matches when the boxed value has the same type.
			var cNotEmpty = stuff.Channels
				.Select(f => new
				{
					Config	= f,
					View	= vList.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter))
				})
				.Where(f => f.View != null)
				.Select(f => new
				{
					Changes	= f.View.GetChangesFrom(new[] { f.Config }, provider, diff).ToList()
				})
				.ToList();

			// The changes are stamped with this view's module so callers can tell which module
			// each change belongs to.
			foreach (var item in cNotEmpty)
			{
				foreach (var f in item.Changes)
					f.ModuleID = ModuleID;
			}

			result = cNotEmpty.SelectMany(f => f.Changes).ToList();
			return result;
		}

		/// <summary>
		/// Writes every row's edits into the matching channel of orig, then returns that same
		/// instance. It returns null when orig is not an AI setup.
		/// </summary>
		public StuffModuleSetup GetConfigFrom(StuffModuleSetup orig, WatchableDiffType diff)
		{
			var stuff = orig as StuffModuleSetupAI;
			if (stuff == null)
				return null;

			// PLINQ runs the per-row writes concurrently. Each row looks up and writes its own
			// channel by ID.
			_configsAI.AsParallel().ForAll(item =>
			{
				// The unboxing cast requires Parameter to hold a boxed int, which is then compared
				// with the config's ChannelID.
				int id = (int)item.ChannelID.Parameter;
				var other = stuff.Channels.Find(f => f.ChannelID == id);
				item.WriteChangesTo(other, diff);
			});
			return stuff;
		}
		/// <summary>
		/// The interface's Visible maps straight onto Control.Visible, which UbClose_Click also
		/// clears.
		/// </summary>
		bool IModuleSetupSubView.Visible { get => this.Visible; set => this.Visible = value; }
        #endregion BASE_METHODS 

		#region INITIALIZE (2) 

		/// <summary>
		/// Binds the designer columns to StuffChannelAIWatch properties. Only the numeric columns
		/// become editable. AnalogType, Sign, AverageSize and both Trigger columns stay read-only
		/// but get the editable style, because they change only through popups.
		/// </summary>
		private void InitializeBindings()
        {
            dvAI		.InitializeSpreadForSetup();
            dvSubHeader	.InitializeSpreadForSetup();

            BizBinding.AddEventCellFormatting_XObject(dvAI);
            BizBinding.AddEventCellParsing_XObject(dvAI);

            // Without this, binding would add an extra column for every public property of the row
            // type.
            dvAI.AutoGenerateColumns = false;
            dvAI.DataSource = _configsAI;
            dvAI.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);
            {
                colChannel      .DataPropertyName = "ChannelID";
                colAnalogType   .DataPropertyName = "AnalogType";
                colLow          .DataPropertyName = "LowValue";
                colHigh         .DataPropertyName = "HighValue";
                colSign         .DataPropertyName = "Sign";
                colAverageSize  .DataPropertyName = "AverageSize";
                colTrigger1     .DataPropertyName = "Trigger1";
                colTimeDelay1   .DataPropertyName = "TimeDelay1";
                colThreshold1   .DataPropertyName = "Threshold1";
                colHysteresis1  .DataPropertyName = "Hysteresis1";
                colLowLimit1    .DataPropertyName = "LowLimit1";
                colTrigger2     .DataPropertyName = "Trigger2";
                colTimeDelay2   .DataPropertyName = "TimeDelay2";
                colThreshold2   .DataPropertyName = "Threshold2";
                colHysteresis2  .DataPropertyName = "Hysteresis2";
                colLowLimit2    .DataPropertyName = "LowLimit2";
            } //-.

            var fontr	= new Font(dvAI.Font.FontFamily, 9f);
            var readOnly = new[] { colChannel };
            var numeric = new[]
                {
                    colHigh, colLow,
                    colTimeDelay1, colThreshold1, colHysteresis1, colLowLimit1,
                    colTimeDelay2, colThreshold2, colHysteresis2, colLowLimit2
                };
            // Every column is first made read-only. Only members of numeric are switched back to
            // editable, and Channel ID only gets the larger font.
            foreach (var col in dvAI.Columns.OfType<DataGridViewColumn>())
			{
				col.ReadOnly = true;
				if(readOnly.Contains(col))
				{
					col.DefaultCellStyle.Font = fontr;
					continue;
				}
				col.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
				if(numeric.Contains(col))
				{
					col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					col.DefaultCellStyle.Font = fontr;
					col.ReadOnly = false;
				} 
			}
        }
        /// <summary>
        /// The four enum popups share HandlePopupCloseWithRow, with the enum type given as T. The
        /// ditto popup handles values typed for the numeric columns.
        /// </summary>
        private void InitializePopups()
        {
            _cmAnalogType   = new ContextMenu<PopupAnalogType>();
            _cmAverageSize  = new ContextMenu<PopupAverageSize>();
            _cmSign         = new ContextMenu<PopupSign>();
            _cmEventTrigger = new ContextMenu<PopupEventTriggerAI>();

            _cmAnalogType	.Closing += (ss, ee) => HandlePopupCloseWithRow<AnalogType> (_cmAnalogType	.InnerControl, ee);
            _cmAverageSize	.Closing += (ss, ee) => HandlePopupCloseWithRow<AverageSize>(_cmAverageSize	.InnerControl, ee);
            _cmSign			.Closing += (ss, ee) => HandlePopupCloseWithRow<SignType2>	(_cmSign		.InnerControl, ee);
            _cmEventTrigger	.Closing += (ss, ee) => HandlePopupCloseWithRow<EventTriggerAI>(_cmEventTrigger	.InnerControl, ee);

            _cmDitto	= new ContextMenu<PopupDitto>();
            _cmDitto	.Closing += (ss, ee) =>
            {
                // Closing without picking an item, for example by clicking away, writes nothing.
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                    return;

                var src = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
                if (src == null)
                    return;

                foreach (DataGridViewCell eFor in src)
                {
                    // Cells the user cannot edit are skipped, even when they were selected.
                    if (eFor.ReadOnly)
                        continue;

                    var oldxv = eFor.Value as XObject;
                    if (oldxv == null)
                        continue;

                    if (oldxv.Converter != null)
                    {
                        // The typed value is parsed by each cell's own converter. It is stored
                        // only when the result has the same type as the current Parameter, so a
                        // value that parses to another type is silently ignored.
                        var parsed = oldxv.Converter.ParseHandler(_cmDitto.InnerControl.Value);
                        if (parsed != null)
                        {
                            if (parsed.GetType() == oldxv.Parameter.GetType())
                                oldxv.Parameter = parsed;
                        }
                    }
                    // The same object is assigned back so the grid treats the cell as changed.
                    eFor.Value = oldxv;
                }

                // Each affected row is repainted once, however many of its cells were changed.
                var rArr = src.Select(f => f.OwningRow).Distinct().ToList();
                foreach (var row in rArr)
                {
                    row.DataGridView.InvalidateRow(row.Index);
                }
            };
        }

		#endregion INITIALIZE 

		#region UTILITY_METHODS (3)

		/// <summary>
		/// Rows are built in ChannelID order, each from a fresh watch object loaded through
		/// ApplyChanges. Each field gets the alias "AI Channel N", for example "AI Channel 3" for
		/// channel 3.
		/// </summary>
		private void FillData(StuffModuleSetupAI data)
        {
            var cList = data.Channels
                .OrderBy(f => f.ChannelID)
                .Select(f =>
                {
                    var wView = new StuffChannelAIWatch();
                    wView.ApplyChanges(f);
                    return wView;
                })
				.ToList();
			// A new list replaces the old one, so the DataSource has to be reassigned below.
			_configsAI = new BindingList<StuffChannelAIWatch>(cList);
			//-.

			_configsAI.ToList().ForEach(f =>
			{
				string alias = string.Format("AI Channel {0}", f.ChannelID.Parameter);
				f.AnalogType  .Alias = alias;
				f.HighValue   .Alias = alias;
				f.LowValue	  .Alias = alias;
				f.Sign		  .Alias = alias;
				f.AverageSize .Alias = alias;
				f.Trigger1	  .Alias = alias;
				f.TimeDelay1  .Alias = alias;
				f.Threshold1  .Alias = alias;
				f.Hysteresis1 .Alias = alias;
				f.LowLimit1	  .Alias = alias;
				f.Trigger2	  .Alias = alias;
				f.TimeDelay2  .Alias = alias;
				f.Threshold2  .Alias = alias;
				f.Hysteresis2 .Alias = alias;
				f.LowLimit2	  .Alias = alias;
			});
			//-.

			dvAI.DataSource = _configsAI;
			// Leaves no cell selected after rebinding, so a popup is not opened against a stale
			// selection.
			dvAI.ClearSelection();
        }

		/// <summary>
		/// Shared by right click and left double click. It returns early while editing, for
		/// default-styled cells, and for non-XObject values. A double click on an editable column
		/// is left to inline editing. Otherwise it narrows the selection and opens the ditto popup
		/// (editable columns) or the enum popup named by the column's DataPropertyName (read-only
		/// columns).
		/// </summary>
		private void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode)
                return;
            if (Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag))
                return;
            var xv = cell.Value as XObject;
            if (xv == null)
                return;

            var col = dv.Columns[e.ColumnIndex];
            if (!col.ReadOnly && isDoubleClick)
                return;

            // This gives the cell's top-left corner on screen, which is the mouse's screen
            // position minus the click offset inside the cell. Example: a mouse at (500,300) with
            // e at (12,5) gives (488,295).
            var popRect = new Rectangle() {
                X		= Control.MousePosition.X - e.X,
                Y		= Control.MousePosition.Y - e.Y,
                Width	= dv.Columns[e.ColumnIndex].Width,
                Height	= dv.Rows[e.RowIndex].Height,
            };
            string origColumnName = col.DataPropertyName;

            // A click outside the current selection selects just that cell.
            if (!dv.SelectedCells.Contains(cell))
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                // Inside the selection, only cells in the clicked column whose values are
                // equivalent to the clicked one stay selected. The clicked cell always stays,
                // since it is equivalent to itself.
                var sArr = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell f in sArr) {
                    bool isColMatched = f.ColumnIndex == cell.ColumnIndex;
                    bool isEquivalent = IsEquivalent(xv, f.Value as XObject);
                    f.Selected = isColMatched && isEquivalent;
                }
            }
            
            //-.

            if (Equals(xv.Converter, StuffChannelAIWatch.ConvNotUsed))
                return;
            // The popups edit exactly these cells, taken after the selection was narrowed.
            var sourceForCombo = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if(isDoubleClick)
                    return;
                // Fixed-provider cells get no ditto popup.
                if (StuffChannelAIWatch.IsFixedProvider(xv.Converter))
                    return;
                
                _cmDitto.InnerControl.Source		= sourceForCombo;
                _cmDitto.InnerControl.Value			= cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle	= col.HeaderText;
                _cmDitto.Show(popRect);
            }
            //-.

            if (origColumnName == "AnalogType") {
                if (!(xv.Parameter is AnalogType))
                    return;
                _cmAnalogType.InnerControl.Source	= sourceForCombo;
                _cmAnalogType.InnerControl.Value	= (AnalogType)xv.Parameter;
                _cmAnalogType.Show(popRect);
            }
            else if (origColumnName == "AverageSize")
            {
                if (!(xv.Parameter is AverageSize))
                    return;
                _cmAverageSize.InnerControl.Source	= sourceForCombo;
                _cmAverageSize.InnerControl.Value	= (AverageSize)xv.Parameter;
                _cmAverageSize.Show(popRect);
            }
            else if(origColumnName == "Sign")
            {
                if (!(xv.Parameter is SignType2))
                    return;
                _cmSign.InnerControl.Source	= sourceForCombo;
                _cmSign.InnerControl.Value	= (SignType2)xv.Parameter;
                _cmSign.Show(popRect);
            }
            else if (origColumnName == "Trigger1" || origColumnName == "Trigger2")
            {
                if (!(xv.Parameter is EventTriggerAI))
                    return;
                _cmEventTrigger.InnerControl.Source		= sourceForCombo;
                _cmEventTrigger.InnerControl.Value		= (EventTriggerAI)xv.Parameter;
                _cmEventTrigger.Show(popRect);
            }
            //-.
        }

        /// <summary>
        /// Copies the chosen value into the Parameter of every XObject cell in Source, with no type
        /// or read-only check, then repaints each affected row once. It writes only when an item
        /// was clicked.
        /// </summary>
        private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;
            var source = inner.Source as List<DataGridViewCell>;
            if (source == null)
                return;

            foreach (DataGridViewCell eFor in source)
            {
                var xvSrc = eFor.Value as XObject;
                if (xvSrc != null)
                    xvSrc.Parameter = inner.Value;
            }

            var rArr = source.Select(f => f.OwningRow).Distinct().ToList();
            foreach (var row in rArr)
                UpdateRowStyle(row.DataGridView, row.Index);
        }
        /// <summary>
        /// Converters returned by GetProviders count as equivalent only when they are the same
        /// instance. Any other converters, including null on both sides, match by runtime type.
        /// Either XObject being null gives false.
        /// </summary>
        private bool IsEquivalent(XObject xoSrc, XObject xoDst)
        {
            if (xoSrc == null || xoDst == null)
                return false;

            var notEquivalents = StuffChannelAIWatch.GetProviders();
            bool isSrcOther = notEquivalents.All(f => !Equals(f, xoSrc.Converter));
            bool isDstOther = notEquivalents.All(f => !Equals(f, xoDst.Converter));
            if (isSrcOther && isDstOther)
                return xoSrc.Converter?.GetType() == xoDst.Converter?.GetType();
            return Equals(xoSrc.Converter, xoDst.Converter);
        }
        /// <summary>
        /// Repainting the row makes CellFormatting run again, so new values show their colors. A
        /// null or disposed grid is ignored.
        /// </summary>
        private void UpdateRowStyle(DataGridView dv, int rowIndex)
        {
            if (dv == null || dv.IsDisposed)
                return;
            dv.InvalidateRow(rowIndex);
        }

		#endregion UTILITY_METHODS 

		#region EVENT_HANDLER (10) 

		/// <summary>
		/// Only hides the control, so it keeps its data and can be shown again.
		/// </summary>
		private void UbClose_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

		/// <summary>
		/// Shows the allowed-range tooltip when exactly one cell is selected and its converter is
		/// an IParseProviderRange. Every other path, including the early returns, hides the tooltip
		/// in the finally block.
		/// </summary>
		private void DvAI_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            bool isShowDefault = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;
                if (dv.SelectedCells.Count != 1)
                    return;

                var xv = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (xv == null)
                    return;
                if (StuffChannelAIWatch.IsFixedProvider(xv.Converter))
                    return;
                //-.

                var cRange = xv.Converter as IParseProviderRange;
                if (cRange == null)
                    return;
                isShowDefault = false;

                var bound = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // dvAI sits inside usTitle, so offsetting by the grid's position turns the cell
                // rectangle into usTitle coordinates for the tooltip.
                bound.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(usTitle, bound, cRange);
            }
            finally
            {
                if (isShowDefault)
                    BizBinding.HideToolTip();
            }
        }

		/// <summary>
		/// Blocks inline editing of cells whose converter is the ConvNotUsed instance.
		/// </summary>
		private void DvAI_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			if (e.RowIndex < 0)
				return;
			var dv = sender as DataGridView;
			if (dv == null)
				return;
			var cell = dv[e.ColumnIndex, e.RowIndex];
			var xv = cell.Value as XObject;
			if (xv != null && ReferenceEquals(xv.Converter, StuffChannelAIWatch.ConvNotUsed))
				e.Cancel = true;
		}

		/// <summary>
		/// Repaints the edited row so the style matches the committed value.
		/// </summary>
		private void DvAI_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
			UpdateRowStyle(sender as DataGridView, e.RowIndex);
		}

		/// <summary>
		/// A null converter gets the default style and a fixed provider gets the disabled style.
		/// Other cells get the editable style with the XObject's BackColor, and the selection color
		/// is blended with it by 50.
		/// </summary>
		private void DvAI_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var xv = e.Value as XObject;
            if (xv == null)
                return;

            if (xv.Converter == null) {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
                return;
            }
            if (StuffChannelAIWatch.IsFixedProvider(xv.Converter)) {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled);
                return;
            }
            //-.

            e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);
            // The check skips re-blending when the back color already matches.
            if (e.CellStyle.BackColor != xv.BackColor)
            {
                e.CellStyle.BackColor	= xv.BackColor;
                e.CellStyle.SelectionBackColor = HSVColorEx.BlendWith(e.CellStyle.SelectionBackColor, xv.BackColor, 50);
            }
        }

        private void DvAI_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Only right clicks on data cells open popups. Header cells report a negative index.
        /// </summary>
        private void DvAI_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Right)
                return;
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            HandleCellMouseClick(dv, e, false);
        }

        /// <summary>
        /// Only left double clicks are handled, and HandleCellMouseClick ignores them on editable
        /// columns.
        /// </summary>
        private void DvAI_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Left)
                return;
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            HandleCellMouseClick(dv, e, true);
        }

        /// <summary>
        /// Row headers are left to the grid. Every other cell, headers included, is painted by
        /// default first and marked handled. Data cells whose converter is an IParseEnum also get a
        /// combo marker on top.
        /// </summary>
        private void DvAI_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null || e.ColumnIndex < 0)
                return;

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            if (e.RowIndex < 0)
                return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            var xv = cell.Value as XObject;
            if (xv == null)
                return;

            if(xv.Converter is IParseEnum)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
        }
        #endregion EVENT_HANDLER 
    }
}
