/*
 * Reads backup energy counters from a set of devices, shows them in an editable grid and writes
 * edited values back. RefreshMany reads every address saved by AssignMany through WatchableHandler
 * using GetLambda, and FillGridView flattens and sorts the results into the BindingList bound to
 * dvBackup. Cell edits are marked in _helper. ApplyMany then gets the changes and data for each
 * device from _helper and writes them; afterwards it offers a retry for failed addresses or
 * refreshes the grid. The five energy columns are formatted, parsed and given a range tooltip
 * through one shared provider. ApplyMany, RefreshMany and closing take the same lock.
 */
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

namespace LanvoNix.View.A2300.Wide
{
	[ToolboxItem(false)]
	public class ViewA2300CTBackup : UserControl, IPollable
	{
		#region Fields Section

		/// <summary>
		/// Shared by TryFormat, TryParse and GetRange for the five energy columns, with the range 0
		/// to 999999999.
		/// </summary>
		private static readonly ProviderUintNumber _convEnergy = new ProviderUintNumber(0, 999999999);

		/// <summary>
		/// Run counter shown in the status text; it is incremented each time an apply or refresh
		/// completes.
		/// </summary>
		private int _count;
		/// <summary>
		/// Rows bound to the grid. FillGridView replaces the whole list, and GetChangesLambda and
		/// SetLambda read from it.
		/// </summary>
		private BindingList<BackupDataCT> _configs;
		/// <summary>
		/// Copy of the address list from the last AssignMany that differed; RefreshMany and
		/// ApplyMany use it as their target list.
		/// </summary>
		private List<string> _lastIPAddress = new List<string>();
		/// <summary>
		/// Lock taken by ApplyMany, RefreshMany and UbClose_Click.
		/// </summary>
		private readonly object _syncObject = new object();
		private readonly DataGridViewCellStyle _styleDefault;
		private readonly DataGridViewCellStyle _styleEditable;
		private readonly DataGridViewCellStyle _styleChanged;
		private readonly ComparerIPAddressWithPort _comparer;
		/// <summary>
		/// Popup that writes one value into every selected cell; MenuSameValue_Closing handles it.
		/// </summary>
		private readonly ContextMenu<PopupSameValue> _menuSameValue;
		/// <summary>
		/// Tracks which row properties were edited and turns those marks into device changes and
		/// data.
		/// </summary>
		private readonly WatchableHelperMark<BackupDataCT> _helper;

		#endregion

		public ViewA2300CTBackup()
		{
			InitializeComponent();

			this._menuSameValue = new ContextMenu<PopupSameValue>();
			this._menuSameValue.Closing += this.MenuSameValue_Closing;

			this._styleEditable = ViewConstant.StyleEditable;
			this._styleDefault = ViewConstant.StyleDefault;
			this._styleChanged = ViewConstant.StyleChanged;
			this._comparer = new ComparerIPAddressWithPort();

			this.dvBackup.InitializeForDefault();
			this.dvBackup.DefaultCellStyle.ApplyStyle(this._styleDefault);
			this.dvBackup.EnableHeadersVisualStyles = false;
			this.dvBackup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
			this.dvBackup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

			Font header = new Font(this.dvBackup.Font.FontFamily, 8);
			this.colKWhReceived.HeaderCell.Style.Font = header;
			this.colKWhDelivered.HeaderCell.Style.Font = header;
			this.colKVARhReceived.HeaderCell.Style.Font = header;
			this.colKVARhDelivered.HeaderCell.Style.Font = header;
			this.colKVAh.HeaderCell.Style.Font = header;

			this.colKWhReceived.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.colKWhDelivered.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.colKVARhReceived.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.colKVARhDelivered.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.colKVAh.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

			this.colKWhReceived.DefaultCellStyle.ApplyStyle(this._styleEditable);
			this.colKWhDelivered.DefaultCellStyle.ApplyStyle(this._styleEditable);
			this.colKVARhReceived.DefaultCellStyle.ApplyStyle(this._styleEditable);
			this.colKVARhDelivered.DefaultCellStyle.ApplyStyle(this._styleEditable);
			this.colKVAh.DefaultCellStyle.ApplyStyle(this._styleEditable);

			// Rows are keyed by subunit ID and feeder ID, grouped by IP address, and labelled by
			// the feeder display string; values are formatted with TryFormat.
			this._helper = new WatchableHelperMark<BackupDataCT>
			{
				GetData = this.GetLambda,
				GetOrder = f => new WatchableHelper.InnerOrder(f.SubunitID, (ushort)f.FeederID),
				GetAddress = f => f.IPAddress,
				GetSubSection = f => f.SubunitID,
				GetAlias = f => f.FeederID.ToDisplayString(),
				TryFormat = TryFormat,
			};
		}

		/// <summary>
		/// Shows or hides the close button; the button starts hidden.
		/// </summary>
		public bool IsUserDisposable
		{
			get { return this._isUserDisposable; }
			set
			{
				this._isUserDisposable = value;
				this.ubClose.Visible = value;
			}
		}
		private bool _isUserDisposable;

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// These property names must match the strings that TryFormat, TryParse and GetRange
			// compare against; otherwise those columns get default formatting and no range.
			this.colIPAddr.DataPropertyName = "IPAddress";
			this.colSubunitID.DataPropertyName = "SubunitID";
			this.colModel.DataPropertyName = "ModelName";
			this.colFeeder.DataPropertyName = "FeederID";
			this.colKWhReceived.DataPropertyName = "KWh_Received";
			this.colKWhDelivered.DataPropertyName = "KWh_Delivered";
			this.colKVARhReceived.DataPropertyName = "KVARh_Received";
			this.colKVARhDelivered.DataPropertyName = "KVARh_Delivered";
			this.colKVAh.DataPropertyName = "KVAh";

			// Starts with an empty list so the grid has a bound source before the first refresh.
			this._configs = new BindingList<BackupDataCT>();
			this.dvBackup.DataSource = this._configs;
		}

		protected override void OnHandleDestroyed(EventArgs e)
		{
			// CellEnter can leave a range tooltip open, so it is hidden before the handle goes
			// away.
			BizBinding.HideToolTip();
			base.OnHandleDestroyed(e);
		}

		#region Command Section

		/// <summary>
		/// Returns false and keeps the old list when the new list has the same addresses in the
		/// same order. Otherwise it stores a copy, so later changes to the caller's list have no
		/// effect here.
		/// </summary>
		public bool AssignMany(string singleAddress, List<string> addressList)
		{
			if (addressList.SequenceEqual(this._lastIPAddress))
				return false;

			this._lastIPAddress = new List<string>(addressList);
			return true;
		}

		/// <summary>
		/// A null argument means every address from the last AssignMany; the retry path passes only
		/// the failed addresses.
		/// </summary>
		public void ApplyMany(List<string> ipAddrApply = null)
		{
			lock (this._syncObject)
			{
				if (ipAddrApply == null)
					ipAddrApply = this._lastIPAddress;

				// BEGIN
				new Task(() =>
				{
					// Runs synchronously on the calling thread, so Apply is disabled before
					// ApplyChanges starts. The completion callback enables it again.
					this.usApply.Enabled = false;
					this.userLoading.Enabled = true;
				}).RunSynchronously();

				// ApplyChanges uses GetChangesLambda to collect changes and SetLambda to write
				// them. The callback gets the elapsed time, the batch result and whether anything
				// changed.
				WatchableHandler
					.From(DaldadexType.A2300, 0)
					.ApplyChanges (
						ipAddrApply,
						this.GetChangesLambda,
						this.SetLambda,
						false,
						(ts, result, isChanged) =>
						{
							// END
							this.usBottom.Text = $"Apply | #{++this._count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
							this.usApply.Enabled = true;
							this.usApply.Focus();
							this.userLoading.Enabled = false;

							// When nothing changed, only the buttons and status text are restored;
							// there is no popup and no refresh.
							if (!isChanged) return;
							// On any failure a retry panel is shown. Yes calls ApplyMany again
							// with only result.Fail, so retries can repeat until the user
							// declines.
							if (result.Fail.Count > 0)
							{
								FormPopupBox frm = new FormPopupBox
								{
									Ctrl = new PanelRetryAlter { BatchResult = result },
									StartPosition = FormStartPosition.CenterParent,
								};

								if (frm.ShowDialog() == DialogResult.Yes)
									this.ApplyMany(result.Fail);
							}
							else
							{
								// Pauses one second, then rereads all last-assigned addresses. The
								// grid is rebuilt through FillGridView, which clears all marks.
								Thread.Sleep(1000);
								WatchableHandler
									.From(DaldadexType.A2300, 0)
									.Refresh(
										this._lastIPAddress,
										this.GetLambda,
										CancellationToken.None,
										(ts2, data) => this.FillGridView(data));
							}
						});
			}
		}

		public void RefreshMany()
		{
			lock (this._syncObject)
			{
				// BEGIN
				new Task(() =>
				{
					// Disables Refresh and shows the loading indicator until the completion
					// callback restores them.
					this.usReset.Enabled = false;
					this.userLoading.Visible = true;
				}).RunSynchronously();

				WatchableHandler
					.From(DaldadexType.A2300, 0)
					.Refresh(
						this._lastIPAddress,
						this.GetLambda,
						CancellationToken.None,
						(ts, data) =>
						{
							// END
							this.usBottom.Text = $"Refresh | #{++this._count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

							AResult.Try(() =>
							{
								this.FillGridView(data);
							});

							this.usReset.Enabled = true;
							this.usReset.Focus();
							this.userLoading.Visible = false;
						});
			}
		}

		/// <summary>
		/// Reads one device's backup rows and drops those whose model name equals the LX_NetLink
		/// display string. Each row is stamped with the device's endpoint address.
		/// </summary>
		private List<BackupDataCT> GetLambda(ModbusTcpClient d, CancellationToken token)
		{
			A2300Device device = (A2300Device)d;
			string ipAddress = d.IpEndpoint.ToAddressString();
			List<BackupDataCT> configs = device.GetBackupDataList()
				.Where(f => f.ModelName != ManagedSubunitType.LX_NetLink.ToDisplayString())
				.ToList();

			foreach (BackupDataCT config in configs)
				config.IPAddress = ipAddress;

			return configs;
		}

        /// <summary>
        /// The providers argument is not used; the changes come from the rows in _configs that are
        /// marked for this device.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            return this._helper.MakeChanges(d, this._configs);
        }

        /// <summary>
        /// Builds this device's data from the marked rows, then calls UnlockControl and UnlockSetup
        /// before UpdateSubunitBackupData.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            List<BackupDataCT> configs = this._helper.MakeData(d, this._configs);
            A2300Device device = (A2300Device)d;

            device.UnlockControl();
            device.UnlockSetup();
            device.UpdateSubunitBackupData(configs);
        }

		#endregion

		#region Method Section

		/// <summary>
		/// Rows take the address from their wrapper, which overrides any value GetLambda set. Null
		/// rows are dropped, and rows are sorted by address with _comparer, then by subunit ID,
		/// then by feeder ID.
		/// </summary>
		private void FillGridView(List<Wrapper<List<BackupDataCT>>> data)
		{
			foreach (Wrapper<List<BackupDataCT>> wrapper in data)
			{
				foreach (BackupDataCT config in wrapper.Data)
					config.IPAddress = wrapper.IPAddress;
			}

			List<BackupDataCT> all = data.SelectMany(f => f.Data).OfType<BackupDataCT>()
				.Where(f => f != null)
				.OrderBy(f => f.IPAddress, this._comparer)
				.ThenBy(f => f.SubunitID)
				.ThenBy(f => f.FeederID)
				.ToList();

			// Marks are cleared before rebinding, so edits on the old rows are not applied later.
			// Rebinding creates new grid rows, so cell styles from the old rows are not carried
			// over.
			this._helper.UnmarkAll();
			this._configs = new BindingList<BackupDataCT>(all);
			this.dvBackup.DataSource = this._configs;
			this.dvBackup.ClearSelection();
		}

		/// <summary>
		/// If the clicked cell is not selected, it becomes the only selected cell and the current
		/// cell. Otherwise the selection is narrowed to its column. Example: cells in columns 4 and
		/// 5 of rows 0 to 2 are selected and row 1, column 5 is clicked; only column 5, rows 0 to 2
		/// stay selected.
		/// </summary>
		private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
		{
			DataGridViewCell focus = dv[columnIndex, rowIndex];
			bool selected = dv.SelectedCells.Contains(focus);

			if (!selected)
			{
				dv.ClearSelection();
				dv.CurrentCell = focus;
				focus.Selected = true;
				return;
			}

			// The collection is taken before ClearSelection, so the loop still walks the old
			// selection.
			DataGridViewSelectedCellCollection selection = dv.SelectedCells;
			dv.ClearSelection();
			foreach (DataGridViewCell select in selection)
				select.Selected = select.ColumnIndex == columnIndex;
		}

        /// <summary>
        /// Energy columns are formatted by _convEnergy. FeederID becomes its display string, or an
        /// empty string if the value is not a FeederType. Any other column returns the value
        /// unchanged with false, so the grid formats it itself.
        /// </summary>
        private static bool TryFormat(BackupDataCT config, string propName, object src, out object dest)
        {
            if (propName == "KVAh" || propName == "KWh_Received" || propName == "KWh_Delivered" || propName == "KVARh_Received" || propName == "KVARh_Delivered")
            {
                dest = _convEnergy.FormatHandler(src);
                return true;
            }
            else if (propName == "FeederID")
            {
                FeederType? value = src is FeederType ? (FeederType)src : (FeederType?)null;

                dest = value?.ToDisplayString() ?? string.Empty;
                return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Only the energy columns are parsed. Any other column returns its source unchanged with
        /// false.
        /// </summary>
        private static bool TryParse(BackupDataCT config, string propName, object src, out object dest)
        {
            if (propName == "KVAh" || propName == "KWh_Received" || propName == "KWh_Delivered" || propName == "KVARh_Received" || propName == "KVARh_Delivered")
            {
                dest = _convEnergy.ParseHandler(src);
                return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// A null result means the column has no range tooltip.
        /// </summary>
        private static IParseProviderRange GetRange(BackupDataCT config, string propName)
        {
            if (propName == "KVAh" || propName == "KWh_Received" || propName == "KWh_Delivered" || propName == "KVARh_Received" || propName == "KVARh_Delivered")
            {
                return _convEnergy;
            }

            return null;
        }

		#endregion

		#region Event Handler

		private void UsReset_Click(object sender, EventArgs e)
        {
            this.RefreshMany();
        }

        private void UsApply_Click(object sender, EventArgs e)
        {
            // Both the warning (answered Yes) and the password check (returning OK) must pass
            // before anything is written.
            DialogResult resWatch = MessageBox2.ShowWarning(false);
            if (resWatch != DialogResult.Yes)
                return;

            DialogResult resAuth = UserAuthority.CheckPassword();
            if (resAuth != DialogResult.OK)
                return;

            this.ApplyMany();
        }

		private void UbClose_Click(object sender, EventArgs e)
		{
			// Closes only when hosted in a Panel. The lock keeps removal and disposal from
			// interleaving with the locked parts of ApplyMany and RefreshMany.
			if (!(this.Parent is Panel parent))
				return;

			lock (this._syncObject)
			{
				parent.Controls.Remove(this);

				// dispose
				this.Dispose();
			}
		}

		private void DvBackup_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			BizBinding.HideToolTip();
		}

		/// <summary>
		/// A tooltip is shown only for a single selected, editable cell that has a range. Every
		/// early return leaves unhooking true, so the finally block hides any old tooltip.
		/// </summary>
		private void DvBackup_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			if (!(sender is DataGridView dv))
				return;

			bool unhooking = true;
			try
			{
				if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
				if (dv.SelectedCells.Count != 1) return;

				DataGridViewCell focus = dv[e.ColumnIndex, e.RowIndex];
				if (focus.ReadOnly) return;

				BackupDataCT config = focus.OwningRow.DataBoundItem as BackupDataCT;
				if (config == null) return;

				IParseProviderRange range = GetRange(config, focus.OwningColumn.DataPropertyName);
				if (range == null) return;

				unhooking = false;

				Rectangle unionRect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
				// The cell rectangle is relative to the grid; offsetting it by the grid's position
				// puts it in panel1 coordinates for the tooltip.
				unionRect.Offset(dv.Left, dv.Top);

				BizBinding.ShowToolTipWithRangeManual(this.panel1, unionRect, range);
			}
			finally
			{
				if (unhooking)
					BizBinding.HideToolTip();
			}
		}

		private void DvBackup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (e.RowIndex < 0 || e.ColumnIndex < 0)
				return;
			if (!(sender is DataGridView dv))
				return;

			BackupDataCT config = dv.Rows[e.RowIndex].DataBoundItem as BackupDataCT;
			if (config == null)
				return;

            bool parsed = TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out object value);

            e.Value = value;
			// FormattingApplied is true only when TryFormat handled the column, which is the
			// energy and Feeder columns.
			e.FormattingApplied = parsed;
		}

		private void DvBackup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0)
				return;
			if (e.Button != MouseButtons.Right)
				return;
			if (!(sender is DataGridView dv))
				return;

			DataGridViewCell focus = dv[e.ColumnIndex, e.RowIndex];
			if (focus.IsInEditMode)
				return;
			// Read-only cells are skipped unless their value is an enum. Such cells still get
			// reselected below, but the menu only opens for editable columns.
			if (focus.Value == null || (!focus.Value.GetType().IsEnum && focus.ReadOnly))
				return;

			// e.X and e.Y are relative to the cell, so subtracting them from the cursor gives the
			// cell's screen origin. Example: cursor at (500,300) and click at (20,5) give an
			// origin of (480,295).
			Rectangle unionRect = new Rectangle(
				Cursor.Position.X - e.X,
				Cursor.Position.Y - e.Y,
				dv.Columns[e.ColumnIndex].Width,
				dv.Rows[e.RowIndex].Height);

			ReselectRow(dv, e.RowIndex, e.ColumnIndex);
			List<DataGridViewCell> source = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

			if (!dv.Columns[e.ColumnIndex].ReadOnly)
			{
				this._menuSameValue.InnerControl.Source = source;
				this._menuSameValue.InnerControl.Value = focus.FormattedValue;
				this._menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
				this._menuSameValue.Show(unionRect);
			}
		}

		private void DvBackup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
		{
			if (e.RowIndex < 0 || e.ColumnIndex < 0)
				return;
			if (!(sender is DataGridView dv))
				return;

			BackupDataCT config = dv.Rows[e.RowIndex].DataBoundItem as BackupDataCT;
			if (config == null)
				return;

            bool parsed = TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out object value);

            e.Value = value;
			// ParsingApplied is true only for the energy columns.
			e.ParsingApplied = parsed;
		}

		private void DvSource_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			if (!(sender is DataGridView))
				return;

			// Header cells paint their background first, then the custom header drawing, then the
			// remaining parts, so the drawing sits between background and text.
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
		/// Fires for typed edits and for values set by the same-value menu. Each change marks the
		/// row's property in _helper and gives the cell the changed style.
		/// </summary>
		private void DvBackup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0)
				return;
			if (!(sender is DataGridView dv))
				return;

			BackupDataCT config = dv.Rows[e.RowIndex].DataBoundItem as BackupDataCT;
			if (config == null)
				return;

			string propName = dv.Columns[e.ColumnIndex].DataPropertyName;
			this._helper.MarkForChanges(config, propName);

			DataGridViewCell focus = dv[e.ColumnIndex, e.RowIndex];
			focus.Style.ApplyStyle(this._styleChanged);
		}

		private void DvBackup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			// Replaces the editing control's own context menu with an empty strip.
			e.Control.ContextMenuStrip = this.cmsEmpty;
		}

		/// <summary>
		/// Acts only when a menu item was clicked. The popup's value is parsed for each editable
		/// target cell, and assigning Value raises CellValueChanged, which marks the change.
		/// </summary>
		private void MenuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
				return;

			if (!(this._menuSameValue.InnerControl.Source is List<DataGridViewCell> source))
				return;

			foreach (DataGridViewCell focus in source)
			{
				if (focus.ReadOnly)
					continue;

				BackupDataCT config = focus.OwningRow.DataBoundItem as BackupDataCT;
				if (config == null) continue;

				TryParse(config, focus.OwningColumn.DataPropertyName, this._menuSameValue.InnerControl.Value, out object value);

				focus.Value = value;
			}
		}

		#endregion

		#region Component Designer generated code

		private IContainer components = null;

		private DataGridView dvBackup;
		private ContextMenuStrip cmsEmpty;
		private Panel panel1;
		private DataGridViewTextBoxColumn colIPAddr;
		private DataGridViewTextBoxColumn colSubunitID;
		private DataGridViewTextBoxColumn colModel;
		private DataGridViewTextBoxColumn colFeeder;
		private DataGridViewTextBoxColumn colKWhReceived;
		private DataGridViewTextBoxColumn colKWhDelivered;
		private DataGridViewTextBoxColumn colKVARhReceived;
		private DataGridViewTextBoxColumn colKVARhDelivered;
		private DataGridViewTextBoxColumn colKVAh;
		private UserSideDock usLeft;
		private UserButtonExit ubClose;
		private UserSideDock usRight;
		private UserPanelTrail pBottom;
		private UserLabelUnderline usBottom;
		private UserButtonTrail usApply;
		private UserButtonTrail usReset;
		private UserLoading userLoading;
		private UserMenuTitle usTop;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The IP, ID and Feeder columns are read-only, and the first three
		/// columns are frozen. All grid events are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.dvBackup = new DataGridView();
			this.colIPAddr = new DataGridViewTextBoxColumn();
			this.colSubunitID = new DataGridViewTextBoxColumn();
			this.colModel = new DataGridViewTextBoxColumn();
			this.colFeeder = new DataGridViewTextBoxColumn();
			this.colKWhReceived = new DataGridViewTextBoxColumn();
			this.colKWhDelivered = new DataGridViewTextBoxColumn();
			this.colKVARhReceived = new DataGridViewTextBoxColumn();
			this.colKVARhDelivered = new DataGridViewTextBoxColumn();
			this.colKVAh = new DataGridViewTextBoxColumn();
			this.cmsEmpty = new ContextMenuStrip(this.components);
			this.panel1 = new Panel();
			this.usLeft = new UserSideDock();
			this.ubClose = new UserButtonExit();
			this.usRight = new UserSideDock();
			this.pBottom = new UserPanelTrail();
			this.usBottom = new UserLabelUnderline();
			this.usApply = new UserButtonTrail();
			this.usReset = new UserButtonTrail();
			this.userLoading = new UserLoading();
			this.usTop = new UserMenuTitle();
			((ISupportInitialize)(this.dvBackup)).BeginInit();
			this.panel1.SuspendLayout();
			this.pBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// dvBackup
			// 
			this.dvBackup.AllowUserToAddRows = false;
			this.dvBackup.AllowUserToDeleteRows = false;
			this.dvBackup.BackgroundColor = SystemColors.Window;
			this.dvBackup.BorderStyle = BorderStyle.None;
			this.dvBackup.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dvBackup.Columns.AddRange(new DataGridViewColumn[] {
				this.colIPAddr,
				this.colSubunitID,
				this.colModel,
				this.colFeeder,
				this.colKWhReceived,
				this.colKWhDelivered,
				this.colKVARhReceived,
				this.colKVARhDelivered,
				this.colKVAh});
			this.dvBackup.Dock = DockStyle.Fill;
			this.dvBackup.Location = new Point(1, 1);
			this.dvBackup.Name = "dvBackup";
			this.dvBackup.RowHeadersVisible = false;
			this.dvBackup.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dvBackup.RowTemplate.Height = 25;
			this.dvBackup.RowTemplate.Resizable = DataGridViewTriState.False;
			this.dvBackup.SelectionMode = DataGridViewSelectionMode.CellSelect;
			this.dvBackup.Size = new Size(662, 506);
			this.dvBackup.TabIndex = 0;
			this.dvBackup.TabStop = false;
			this.dvBackup.CellEndEdit += new DataGridViewCellEventHandler(this.DvBackup_CellEndEdit);
			this.dvBackup.CellEnter += new DataGridViewCellEventHandler(this.DvBackup_CellEnter);
			this.dvBackup.CellFormatting += new DataGridViewCellFormattingEventHandler(this.DvBackup_CellFormatting);
			this.dvBackup.CellMouseClick += new DataGridViewCellMouseEventHandler(this.DvBackup_CellMouseClick);
			this.dvBackup.CellPainting += new DataGridViewCellPaintingEventHandler(this.DvSource_CellPainting);
			this.dvBackup.CellParsing += new DataGridViewCellParsingEventHandler(this.DvBackup_CellParsing);
			this.dvBackup.RaiseCellParsingUnderMono();
			this.dvBackup.CellValueChanged += new DataGridViewCellEventHandler(this.DvBackup_CellValueChanged);
			this.dvBackup.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.DvBackup_EditingControlShowing);
			// 
			// colIPAddr
			// 
			this.colIPAddr.Frozen = true;
			this.colIPAddr.HeaderText = "IP address";
			this.colIPAddr.Name = "colIPAddr";
			this.colIPAddr.ReadOnly = true;
			this.colIPAddr.Resizable = DataGridViewTriState.False;
			this.colIPAddr.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colIPAddr.Width = 105;
			// 
			// colSubunitID
			// 
			this.colSubunitID.Frozen = true;
			this.colSubunitID.HeaderText = "ID";
			this.colSubunitID.Name = "colSubunitID";
			this.colSubunitID.ReadOnly = true;
			this.colSubunitID.Resizable = DataGridViewTriState.False;
			this.colSubunitID.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colSubunitID.Width = 30;
			// 
			// colModel
			// 
			this.colModel.Frozen = true;
			this.colModel.HeaderText = "Model";
			this.colModel.Name = "colModel";
			this.colModel.Resizable = DataGridViewTriState.False;
			this.colModel.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colModel.Width = 85;
			// 
			// colFeeder
			// 
			this.colFeeder.HeaderText = "Feeder";
			this.colFeeder.Name = "colFeeder";
			this.colFeeder.ReadOnly = true;
			this.colFeeder.Resizable = DataGridViewTriState.False;
			this.colFeeder.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colFeeder.Width = 50;
			// 
			// colKWhReceived
			// 
			this.colKWhReceived.HeaderText = "kWh Received";
			this.colKWhReceived.Name = "colKWhReceived";
			this.colKWhReceived.Resizable = DataGridViewTriState.False;
			this.colKWhReceived.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colKWhReceived.Width = 75;
			// 
			// colKWhDelivered
			// 
			this.colKWhDelivered.HeaderText = "kWh Delivered";
			this.colKWhDelivered.Name = "colKWhDelivered";
			this.colKWhDelivered.Resizable = DataGridViewTriState.False;
			this.colKWhDelivered.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colKWhDelivered.Width = 75;
			// 
			// colKVARhReceived
			// 
			this.colKVARhReceived.HeaderText = "kVARh Received";
			this.colKVARhReceived.Name = "colKVARhReceived";
			this.colKVARhReceived.Resizable = DataGridViewTriState.False;
			this.colKVARhReceived.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colKVARhReceived.Width = 75;
			// 
			// colKVARhDelivered
			// 
			this.colKVARhDelivered.HeaderText = "kVARh Delivered";
			this.colKVARhDelivered.Name = "colKVARhDelivered";
			this.colKVARhDelivered.Resizable = DataGridViewTriState.False;
			this.colKVARhDelivered.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colKVARhDelivered.Width = 75;
			// 
			// colKVAh
			// 
			this.colKVAh.HeaderText = "kVAh";
			this.colKVAh.Name = "colKVAh";
			this.colKVAh.Resizable = DataGridViewTriState.False;
			this.colKVAh.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colKVAh.Width = 75;
			// 
			// cmsEmpty
			// 
			this.cmsEmpty.Name = "cmsEmpty";
			this.cmsEmpty.Size = new Size(61, 4);
			// 
			// panel1
			// 
			this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.panel1.BackColor = SystemColors.AppWorkspace;
			this.panel1.Controls.Add(this.dvBackup);
			this.panel1.Location = new Point(13, 34);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new Padding(1);
			this.panel1.Size = new Size(664, 508);
			this.panel1.TabIndex = 4;
			// 
			// usLeft
			// 
			this.usLeft.Dock = DockStyle.Left;
			this.usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
			this.usLeft.Location = new Point(0, 24);
			this.usLeft.Margin = new Padding(0);
			this.usLeft.Name = "usLeft";
			this.usLeft.Size = new Size(10, 528);
			this.usLeft.TabIndex = 2;
			// 
			// ubClose
			// 
			this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.ubClose.BackColor = Color.White;
			this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.ubClose.IsContents = true;
			this.ubClose.Location = new Point(671, 5);
			this.ubClose.Margin = new Padding(3, 1, 1, 1);
			this.ubClose.Name = "ubClose";
			this.ubClose.Size = new Size(16, 16);
			this.ubClose.TabIndex = 1;
			this.ubClose.TabStop = false;
			this.ubClose.Visible = false;
			this.ubClose.Click += new EventHandler(this.UbClose_Click);
			// 
			// usRight
			// 
			this.usRight.Dock = DockStyle.Right;
			this.usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
			this.usRight.Location = new Point(680, 24);
			this.usRight.Margin = new Padding(0);
			this.usRight.Name = "usRight";
			this.usRight.Size = new Size(10, 528);
			this.usRight.TabIndex = 3;
			// 
			// pBottom
			// 
			this.pBottom.Controls.Add(this.usBottom);
			this.pBottom.Controls.Add(this.usApply);
			this.pBottom.Controls.Add(this.usReset);
			this.pBottom.Controls.Add(this.userLoading);
			this.pBottom.Dock = DockStyle.Bottom;
			this.pBottom.Location = new Point(0, 552);
			this.pBottom.Margin = new Padding(3, 7, 3, 3);
			this.pBottom.Name = "pBottom";
			this.pBottom.Padding = new Padding(12, 1, 12, 1);
			this.pBottom.Size = new Size(690, 48);
			this.pBottom.TabIndex = 5;
			// 
			// usBottom
			// 
			this.usBottom.Alignment = StringAlignment.Far;
			this.usBottom.AllowNarrowSetWidth = true;
			this.usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
			this.usBottom.Dock = DockStyle.Bottom;
			this.usBottom.Font = new Font("Segoe UI", 8F);
			this.usBottom.ForeColor = Color.White;
			this.usBottom.Location = new Point(12, 32);
			this.usBottom.Margin = new Padding(0);
			this.usBottom.Name = "usBottom";
			this.usBottom.Offset = new Point(-1, 1);
			this.usBottom.Size = new Size(666, 15);
			this.usBottom.TabIndex = 3;
			// 
			// usApply
			// 
			this.usApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.usApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.usApply.ForeColor = Color.FromArgb(255, 255, 255);
			this.usApply.Image = null;
			this.usApply.ImagePadding = new Padding(0);
			this.usApply.Location = new Point(541, 7);
			this.usApply.Name = "usApply";
			this.usApply.Size = new Size(65, 22);
			this.usApply.TabIndex = 1;
			this.usApply.Text = "Apply";
			this.usApply.Click += new EventHandler(this.UsApply_Click);
			// 
			// usReset
			// 
			this.usReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.usReset.ForeColor = Color.FromArgb(255, 255, 255);
			this.usReset.Image = null;
			this.usReset.ImagePadding = new Padding(0);
			this.usReset.Location = new Point(613, 7);
			this.usReset.Name = "usReset";
			this.usReset.Size = new Size(65, 22);
			this.usReset.TabIndex = 2;
			this.usReset.Text = "Refresh";
			this.usReset.Click += new EventHandler(this.UsReset_Click);
			// 
			// userLoading
			// 
			this.userLoading.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.userLoading.ForeColor = Color.White;
			this.userLoading.IsActive = true;
			this.userLoading.Location = new Point(513, 7);
			this.userLoading.Margin = new Padding(3, 3, 0, 3);
			this.userLoading.Name = "userLoading";
			this.userLoading.RadiusInner = 6;
			this.userLoading.RadiusOuter = 8;
			this.userLoading.Size = new Size(25, 22);
			this.userLoading.SpokeCount = 11;
			this.userLoading.SpokeThickness = 3;
			this.userLoading.TabIndex = 0;
			this.userLoading.Text = "loadingCircle1";
			this.userLoading.Visible = false;
			// 
			// usTop
			// 
			this.usTop.Alignment = StringAlignment.Near;
			this.usTop.BackColor = Color.White;
			this.usTop.Dock = DockStyle.Top;
			this.usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
			this.usTop.Location = new Point(0, 0);
			this.usTop.Margin = new Padding(0, 0, 0, 7);
			this.usTop.MaximumRatio = 0.95F;
			this.usTop.Name = "usTop";
			this.usTop.Offset = new Point(8, 0);
			this.usTop.Size = new Size(690, 24);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "3P/1P/1P3F Energy Level Setup";
			// 
			// ViewA2300CTBackup
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.Window;
			this.Controls.Add(this.usLeft);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usRight);
			this.Controls.Add(this.pBottom);
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.panel1);
			this.Font = new Font("Segoe UI", 9F);
			this.Name = "ViewA2300CTBackup";
			this.Size = new Size(690, 600);
			((ISupportInitialize)(this.dvBackup)).EndInit();
			this.panel1.ResumeLayout(false);
			this.pBottom.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
