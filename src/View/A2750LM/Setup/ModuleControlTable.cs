/*
 * Shows the digital-output control settings of the I/O modules on one Modbus RTU device in a grid,
 * lets the user change the mask and DO values through popups, and writes the changes back.
 * AssignMany picks the device address. RefreshMany reads the device through GetLambda, and
 * FillSpread rebuilds the bound row list from the result. Right-click popups change the XObject
 * parameters of the selected cells in place. ApplyMany diffs the rows against a fresh device read
 * in GetChangesLambda, writes through SetLambda, and then either refreshes or offers a retry for
 * the failed addresses. _syncObject serializes batch start, the row-list swap and closing.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2750LM;
using LanvoNix.Modbus.A2750LM.Setup.IO;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A2750LM.Popups;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace LanvoNix.View.A2750LM.Setup
{
	[ToolboxItem(false)]
	public class ModuleControlTable : UserControl, IPollableRtu
	{
		/// <summary>
		/// Running counter shown in the status line; each completed apply or refresh callback
		/// increments it before formatting.
		/// </summary>
		private int _count;
		/// <summary>
		/// Device addresses the table works on; both AssignMany overloads keep it to at most one
		/// entry.
		/// </summary>
		private List<string> _addrList;
		/// <summary>
		/// Rows bound to dvMain. FillSpread replaces the whole list and reassigns DataSource, so
		/// code must not hold on to an old reference to it.
		/// </summary>
		private BindingList<StuffChannelControlWatch> _configs;
		/// <summary>
		/// Keyed by the device address string; SetLambda stores here the channel list it is about
		/// to write.
		/// </summary>
		private ConcurrentDictionary<string, List<StuffChannelControl>> _dxnyStuff;
		private bool _isUserDisposable;
		private ContextMenu<PopupDitto> _cmDitto;
		private ContextMenu<PopupEnableState> _cmEnable;
		private ContextMenu<PopupLowHigh> _cmLowHigh;
		private UserSideDock usLeft;
		private UserSideDock usRight;
		private UserButtonExit ubClose;
		private UserMenuTitle usTop;
		private UserPanelTrail pBottom;
		private UserLoading userLoading;
		private UserButtonTrail ubReset;
		private UserShape usBottom;
		private DataGridView dvMain;
		private UserGroupLabel usTitle;
		private UserButtonTrail ubApply;
		private DataGridViewTextBoxColumn colModuleType;
		private DataGridViewTextBoxColumn colModuleID;
		private DataGridViewTextBoxColumn colChannelType;
		private DataGridViewTextBoxColumn colChannelNumber;
		private DataGridViewTextBoxColumn colEnable;
		private DataGridViewTextBoxColumn colDO;
		private UserTextBox usDeviceAddress;
		private UserShape userShape3;
		/// <summary>
		/// Setting this also shows or hides the close button, which is the only way UbClose_Click
		/// can be reached.
		/// </summary>
		public bool IsUserDisposable
		{
			get
			{
				return this._isUserDisposable;
			}
			set
			{
				this._isUserDisposable = value;
				this.ubClose.Visible = value;
			}
		}
		/// <summary>
		/// Lock shared by ApplyMany, RefreshMany, the list swap in FillSpread and UbClose_Click.
		/// </summary>
		private readonly object _syncObject = new object();
		private IContainer components = null;
		/// <summary>
		/// The collections are created before InitializeComponent, and InitializeBindings runs
		/// after it, because it needs both the designer columns and _configs to exist.
		/// </summary>
		public ModuleControlTable()
		{
			this._addrList = new List<string>();
			this._configs = new BindingList<StuffChannelControlWatch>();
			this._dxnyStuff = new ConcurrentDictionary<string, List<StuffChannelControl>>();
			this.InitializeComponent();
			this.InitializeBindings();
			this.InitializePopups();
		}
		/// <summary>
		/// Hides any range tooltip that DvMain_CellEnter left open, so it does not outlive the
		/// grid.
		/// </summary>
		protected override void OnHandleDestroyed(EventArgs e)
		{
			BizBinding.HideToolTip();
			base.OnHandleDestroyed(e);
		}
		/// <summary>
		/// Returns true only when the address actually changes; deviceAddresses is not read.
		/// Example: with _addrList ["3"], passing "3" returns false and leaves the text box alone.
		/// A null address is stored as a one-element list holding null and shows as empty text.
		/// </summary>
		public bool AssignMany(string singleAddress, List<string> deviceAddresses)
		{
			string[] array = new string[]
			{
				singleAddress
			};
			bool flag = array.SequenceEqual(this._addrList);
			bool result;
			if (flag)
			{
				result = false;
			}
			else
			{
				this._addrList = array.ToList<string>();
				this.usDeviceAddress.Text = (singleAddress ?? string.Empty);
				result = true;
			}
			return result;
		}
		/// <summary>
		/// Keeps only the first address. For example, ["5","7"] becomes ["5"] and the text box
		/// shows "5". An empty list empties _addrList and blanks the text box.
		/// </summary>
		public void AssignMany(List<string> deviceAddresses)
		{
			IEnumerable<string> enumerable = deviceAddresses.Take(1);
			bool flag = enumerable.SequenceEqual(this._addrList);
			if (!flag)
			{
				this._addrList = new List<string>(deviceAddresses.Take(1));
				this.usDeviceAddress.Text = (this._addrList.FirstOrDefault<string>() ?? string.Empty);
			}
		}
		/// <summary>
		/// A null argument means every current address; the retry path passes only the failed ones.
		/// affectsMore is true when a current address is missing from the target list. For example,
		/// with _addrList ["5","6"] and a retry of ["5"], "6" is left out, so affectsMore is true.
		/// </summary>
		public void ApplyMany(List<string> deviceAddresses = null)
		{
			List<string> devAddrList = (deviceAddresses ?? this._addrList).ToList<string>();
			bool affectsMore = (from f in this._addrList
			select f).Except(devAddrList).Any<string>();
			object syncObject = this._syncObject;
			lock (syncObject)
			{
				// RunSynchronously executes the delegate on the calling thread right away, so
				// Apply is disabled and the spinner is shown before the batch starts.
				new Task(delegate()
				{
					this.ubApply.Enabled = false;
					this.userLoading.Visible = true;
				}).RunSynchronously();
				// Passes GetChangesLambda to collect the per-device differences and SetLambda to
				// write them, limited to WatchableDiffType.Changed; the final delegate restores
				// the buttons and decides what follows.
				WatchableHandlerRtu.Create().ApplyChanges(devAddrList, new OnGetChangesDiffRtu(this.GetChangesLambda), new OnSetDataDiffRtu(this.SetLambda), affectsMore, delegate(TimeSpan ts, XBatchResult result, bool isChanged)
				{
					this.usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);
					this.ubApply.Enabled = true;
					this.ubApply.Focus();
					this.userLoading.Visible = false;
					// If nothing changed, the buttons are restored and neither a refresh nor a
					// retry happens.
					bool flag4 = !isChanged;
					if (!flag4)
					{
						// When some devices failed, Yes re-runs ApplyMany with only result.Fail
						// and any other answer rereads the devices; a fully successful apply also
						// rereads so the grid matches the devices.
						bool flag5 = result.Fail.Count > 0;
						if (flag5)
						{
							FormPopupBox dialog = new FormPopupBox
							{
								Ctrl = new PanelRetryAlter
								{
									BatchResult = result
								},
								StartPosition = FormStartPosition.CenterParent
							};
							bool flag6 = dialog.ShowDialog() == DialogResult.Yes;
							if (flag6)
							{
								this.ApplyMany(result.Fail);
							}
							else
							{
								this.RefreshMany();
							}
						}
						else
						{
							this.RefreshMany();
						}
					}
				}, WatchableDiffType.Changed);
			}
		}
		public void RefreshMany()
		{
			// The address list is copied so that an AssignMany call during the batch cannot change
			// which devices are read.
			List<string> devAddrList = new List<string>(this._addrList);
			object syncObject = this._syncObject;
			lock (syncObject)
			{
				new Task(delegate()
				{
					this.ubReset.Enabled = false;
					this.userLoading.Visible = true;
				}).RunSynchronously();
				WatchableHandlerRtu.Create().Refresh(devAddrList, new OnGetDataRtu<List<StuffChannelControl>>(this.GetLambda), delegate(TimeSpan ts, List<List<StuffChannelControl>> data)
				{
					this.usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);
					// DoEvents lets pending window messages run before the grid is rebuilt; both
					// steps go through AResult.Try.
					AResult.Try(new Action(Application.DoEvents), false);
					AResult.Try(delegate
					{
						this.FillSpread(data);
					}, true);
					this.ubReset.Enabled = true;
					this.userLoading.Visible = false;
				});
			}
		}
		/// <summary>
		/// Maps each column to a StuffChannelControlWatch property. AutoGenerateColumns is off, so
		/// only the designer columns appear.
		/// </summary>
		private void InitializeBindings()
		{
			this.dvMain.InitializeSpreadForSetup();
			this.dvMain.AddEventCellFormatting_XObject();
			this.dvMain.AddEventCellParsing_XObject();
			this.dvMain.AutoGenerateColumns = false;
			this.dvMain.DataSource = this._configs;
			this.dvMain.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);
			this.colModuleID.DataPropertyName = "ModuleID";
			this.colModuleType.DataPropertyName = "ModuleType";
			this.colChannelType.DataPropertyName = "ChannelType";
			this.colChannelNumber.DataPropertyName = "ChannelNumber";
			this.colEnable.DataPropertyName = "Enable";
			this.colDO.DataPropertyName = "ValueDO";
			Font cellFont = new Font(this.dvMain.Font.FontFamily, 9f);
			DataGridViewTextBoxColumn[] fixedColumns = new DataGridViewTextBoxColumn[]
			{
				this.colModuleID,
				this.colModuleType,
				this.colChannelNumber,
				this.colChannelType
			};
			// Every column is made read-only, and HandleCellMouseClick checks this when choosing a
			// popup. The four identifying columns get a plain 9 pt font; the others get the
			// editable style.
			foreach (DataGridViewColumn column in this.dvMain.Columns)
			{
				column.ReadOnly = true;
				bool flag = fixedColumns.Contains(column);
				if (flag)
				{
					column.DefaultCellStyle.Font = cellFont;
				}
				else
				{
					column.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
				}
			}
		}
		/// <summary>
		/// The enable and low/high menus share HandlePopupCloseWithRow; the ditto menu instead
		/// parses its text value per cell.
		/// </summary>
		private void InitializePopups()
		{
			this._cmEnable = new ContextMenu<PopupEnableState>();
			this._cmLowHigh = new ContextMenu<PopupLowHigh>();
			this._cmEnable.Closing += delegate(object ss, ToolStripDropDownClosingEventArgs ee)
			{
				this.HandlePopupCloseWithRow<EnableState>(this._cmEnable.InnerControl, ee);
			};
			this._cmLowHigh.Closing += delegate(object ss, ToolStripDropDownClosingEventArgs ee)
			{
				this.HandlePopupCloseWithRow<LowHigh>(this._cmLowHigh.InnerControl, ee);
			};
			this._cmDitto = new ContextMenu<PopupDitto>();
			// The ditto menu acts only when an item was clicked. It reads the cells stored as
			// Source by HandleCellMouseClick and skips read-only cells and cells without an
			// XObject.
			this._cmDitto.Closing += delegate(object ss, ToolStripDropDownClosingEventArgs ee)
			{
				bool flag = ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked;
				if (!flag)
				{
					List<DataGridViewCell> cellSource = this._cmDitto.InnerControl.Source as List<DataGridViewCell>;
					bool flag2 = cellSource == null;
					if (!flag2)
					{
						foreach (DataGridViewCell cell in cellSource)
						{
							bool isReadOnly = cell.ReadOnly;
							if (!isReadOnly)
							{
								XObject xoDest = cell.Value as XObject;
								bool flag3 = xoDest == null;
								if (!flag3)
								{
									bool flag4 = xoDest.Converter != null;
									if (flag4)
									{
										// The popup value is parsed with each cell's own
										// converter. It is accepted only if the result has the
										// same runtime type as the current parameter, so a parsed
										// int would not replace a ushort parameter.
										object val = xoDest.Converter.ParseHandler(this._cmDitto.InnerControl.Value);
										bool flag5 = val != null && val.GetType() == xoDest.Parameter.GetType();
										if (flag5)
										{
											xoDest.Parameter = val;
										}
									}
									// The XObject is written back to the cell even when its
									// parameter was not replaced.
									cell.Value = xoDest;
								}
							}
						}
						// Rows are deduplicated so a row with several affected cells is
						// invalidated once.
						List<DataGridViewRow> collection = (from f in cellSource
						select f.OwningRow).Distinct<DataGridViewRow>().ToList<DataGridViewRow>();
						foreach (DataGridViewRow row in collection)
						{
							row.DataGridView.InvalidateRow(row.Index);
						}
					}
				}
			};
		}
		/// <summary>
		/// Shared by right-click (isDoubleClick false) and left double-click. Cells in edit mode,
		/// cells whose style carries StyleDefault's tag, and cells not holding an XObject are
		/// ignored.
		/// </summary>
		private void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
		{
			DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
			bool isInEditMode = cell.IsInEditMode;
			if (!isInEditMode)
			{
				bool flag = object.Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag);
				if (!flag)
				{
					XObject xo = cell.Value as XObject;
					bool flag2 = xo == null;
					if (!flag2)
					{
						DataGridViewColumn column = dv.Columns[e.ColumnIndex];
						// A double-click on a column that is not read-only stops here; on
						// read-only columns it continues, because the & needs both parts to be
						// true.
						bool flag3 = !column.ReadOnly & isDoubleClick;
						if (!flag3)
						{
							// The mouse position minus the click offset inside the cell gives the
							// cell's top-left corner on screen; the popups open over the cell at
							// that spot.
							Rectangle bounds = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
							string dataPropertyName = column.DataPropertyName;
							// Clicking outside the current selection selects just that cell.
							// Clicking inside it keeps only the cells in the same column whose
							// converter IsEquivalent accepts, so one popup value suits all
							// targets.
							bool flag4 = !dv.SelectedCells.Contains(cell);
							if (flag4)
							{
								dv.ClearSelection();
								dv.CurrentCell = cell;
								cell.Selected = true;
							}
							else
							{
								DataGridViewSelectedCellCollection previous = dv.SelectedCells;
								dv.ClearSelection();
								foreach (DataGridViewCell f in previous)
								{
									bool sameColumn = f.ColumnIndex == cell.ColumnIndex;
									bool sameXObject = this.IsEquivalent(xo, f.Value as XObject);
									f.Selected = (sameColumn & sameXObject);
								}
							}
							// Display-only cells and cells using ConvNotUsed keep the new
							// selection but get no popup.
							bool displayOnly = xo.DisplayOnly;
							if (!displayOnly)
							{
								bool flag5 = object.Equals(xo.Converter, StuffChannelControlWatch.ConvNotUsed);
								if (!flag5)
								{
									// The selected cells are snapshotted as a list because the
									// closing handlers cast Source back to List<DataGridViewCell>.
									List<DataGridViewCell> selSource = dv.SelectedCells.OfType<DataGridViewCell>().ToList<DataGridViewCell>();
									bool isReadOnly = dv.Columns[e.ColumnIndex].ReadOnly;
									// The ditto popup opens only for a single click on a column
									// that is not read-only and on a cell whose converter is not
									// fixed.
									if (!isReadOnly)
									{
										bool flag6 = isDoubleClick || StuffChannelControlWatch.IsFixedProvider(xo.Converter);
										if (flag6)
										{
											return;
										}
										this._cmDitto.InnerControl.Source = selSource;
										this._cmDitto.InnerControl.Value = cell.FormattedValue;
										this._cmDitto.InnerControl.ValueTitle = column.HeaderText;
										this._cmDitto.Show(bounds);
									}
									// The Enable column opens the EnableState menu and the ValueDO
									// column the LowHigh menu, each preset to the clicked cell's
									// value. A parameter of any other type opens nothing.
									bool flag7 = dataPropertyName == BizBinding.GetPropertyName<StuffChannelControlWatch>((StuffChannelControlWatch f) => f.Enable);
									if (flag7)
									{
										bool flag8 = !(xo.Parameter is EnableState);
										if (!flag8)
										{
											this._cmEnable.InnerControl.Source = selSource;
											this._cmEnable.InnerControl.Value = (EnableState)xo.Parameter;
											this._cmEnable.Show(bounds);
										}
									}
									else
									{
										bool flag9 = dataPropertyName == BizBinding.GetPropertyName<StuffChannelControlWatch>((StuffChannelControlWatch f) => f.ValueDO);
										if (flag9)
										{
											bool flag10 = !(xo.Parameter is LowHigh);
											if (!flag10)
											{
												this._cmLowHigh.InnerControl.Source = selSource;
												this._cmLowHigh.InnerControl.Value = (LowHigh)xo.Parameter;
												this._cmLowHigh.Show(bounds);
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// When an item is clicked, the chosen value goes to every selected XObject that is not
		/// display-only. Unlike the ditto path there is no type check. Each touched row is then
		/// invalidated once.
		/// </summary>
		private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
		{
			bool flag = ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked;
			if (!flag)
			{
				List<DataGridViewCell> selCells = inner.Source as List<DataGridViewCell>;
				bool flag2 = selCells == null;
				if (!flag2)
				{
					foreach (DataGridViewCell cell in selCells)
					{
						XObject xoDest = cell.Value as XObject;
						bool flag3 = xoDest != null && !xoDest.DisplayOnly;
						if (flag3)
						{
							xoDest.Parameter = inner.Value;
						}
					}
					List<DataGridViewRow> collection = (from f in selCells
					select f.OwningRow).Distinct<DataGridViewRow>().ToList<DataGridViewRow>();
					foreach (DataGridViewRow row in collection)
					{
						this.UpdateRowStyle(row.DataGridView, row.Index);
					}
				}
			}
		}
		/// <summary>
		/// False if either side is null. When neither converter is one of the providers from
		/// GetProviders, only the converter classes are compared, so two separate instances of one
		/// class match; otherwise Equals decides.
		/// </summary>
		private bool IsEquivalent(XObject xoSrc, XObject xoDst)
		{
			bool result;
			bool flag = xoSrc == null || xoDst == null;
			if (flag)
			{
				result = false;
			}
			else
			{
				IEnumerable<IParseProvider> providers = StuffChannelControlWatch.GetProviders();
				bool flag2 = providers.All((IParseProvider f) => !object.Equals(f, xoSrc.Converter)) && providers.All((IParseProvider f) => !object.Equals(f, xoDst.Converter));
				if (flag2)
				{
					result = object.Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());
				}
				else
				{
					result = object.Equals(xoSrc.Converter, xoDst.Converter);
				}
			}
			return result;
		}
		/// <summary>
		/// Invalidating the row makes CellFormatting restyle it; a null or disposed grid is
		/// skipped, which also covers rows detached from their grid.
		/// </summary>
		private void UpdateRowStyle(DataGridView dv, int rowIndex)
		{
			bool flag = dv == null || dv.IsDisposed;
			if (!flag)
			{
				dv.InvalidateRow(rowIndex);
			}
		}
		/// <summary>
		/// Reads the module control data of the device and keeps only modules whose Type is a
		/// defined ModuleTypeLIO value; Enum.GetValues lists defined values only. It then flattens
		/// their channels into one list. Both the apply callbacks and Refresh use it to get current
		/// device state.
		/// </summary>
		private List<StuffChannelControl> GetLambda(ModbusRtuClient d)
		{
			A2750LMDevice dev = new A2750LMDevice(d);
			List<ModuleTypeLIO> moduleTypes = (from object f in Enum.GetValues(typeof(ModuleTypeLIO))
			select (ModuleTypeLIO)f).ToList<ModuleTypeLIO>();
			List<StuffChannelControl> data = (from f in dev.GetModuleControl(d.DeviceAddr.ToString())
			where moduleTypes.Contains(f.Type)
			select f.Channels).SelectMany((IEnumerable<StuffChannelControl> f) => f).ToList<StuffChannelControl>();
			return data;
		}
		/// <summary>
		/// Rereads the device, then pairs each device channel with the grid row of the same
		/// address, ModuleID and ChannelNumber. Channels without a row are dropped, and so are rows
		/// without a channel. A null provider list becomes an empty one before it is passed on.
		/// </summary>
		private List<XChangesCore> GetChangesLambda(ModbusRtuClient d, List<IParseProvider> provider, WatchableDiffType diff)
		{
			provider = (provider ?? new List<IParseProvider>());
			List<StuffChannelControl> keys = this.GetLambda(d);
			string ipCurr = d.DeviceAddr.ToString();
			List<StuffChannelControlWatch> vl = new List<StuffChannelControlWatch>();
			bool flag = this._configs != null && this._configs.Any<StuffChannelControlWatch>();
			if (flag)
			{
				vl.AddRange(this._configs);
			}
			// Rows are matched to this device by comparing their address parameter with
			// DeviceAddr.ToString(), the same key SetLambda uses.
			List<StuffChannelControlWatch> filterIP = (from f in vl
			where f.DeviceAddress.Parameter.Equals(ipCurr)
			select f).ToList<StuffChannelControlWatch>();
			var forAll = (from f in keys.Select((StuffChannelControl f) => new
			{
				FncKey = f,
				FncVal = filterIP.FirstOrDefault((StuffChannelControlWatch g) => f.ModuleID.Equals(g.ModuleID.Parameter) && f.ChannelNumber.Equals(g.ChannelNumber.Parameter))
			}).Where(f => f.FncVal != null) select new
			{
				ModuleID = f.FncKey.ModuleID,
				ModuleType = f.FncKey.ModuleType,
				ChannelNumber = f.FncKey.ChannelNumber,
				Changes = (from g in WatchableHandlerEx.GetChangesFrom<StuffChannelControl>(f.FncVal, new StuffChannelControl[]
				{
					f.FncKey
				}, provider, diff, false, null)
				select g).ToList<XChangesCore>()
			}).ToList();
			foreach (var item in forAll)
			{
				foreach (XChangesCore change in item.Changes)
				{
					change.ModuleID = item.ModuleID;
					// Prefixes each change with its module and channel. For example, channel 3 of
					// an LM module with change name "Enable" becomes "A2750LM DO-3, Enable"; other
					// types print their enum name followed by " Module DO-3, Enable".
					bool flag2 = item.ModuleType == ModuleTypeLIO.LM;
					if (flag2)
					{
						change.Name = string.Format("A2750LM DO-{0}, {1}", item.ChannelNumber, change.Name);
					}
					else
					{
						change.Name = string.Format("{0} Module DO-{1}, {2}", item.ModuleType, item.ChannelNumber, change.Name);
					}
				}
			}
			List<XChangesCore> changes = (from f in forAll
			select f.Changes).SelectMany((List<XChangesCore> f) => f).ToList<XChangesCore>();
			return changes;
		}
		/// <summary>
		/// Rereads the device and copies the edits from matching rows into those fresh channel
		/// objects, so fields the user did not touch keep their device values. It then groups the
		/// channels by module and writes every module back in one call.
		/// </summary>
		private void SetLambda(ModbusRtuClient d, WatchableDiffType diff)
		{
			A2750LMDevice dev = new A2750LMDevice(d);
			List<StuffChannelControl> keys = this.GetLambda(d);
			string ipCurr = d.DeviceAddr.ToString();
			List<StuffChannelControlWatch> vl = new List<StuffChannelControlWatch>();
			bool flag = this._configs != null && this._configs.Any<StuffChannelControlWatch>();
			if (flag)
			{
				vl.AddRange(this._configs);
			}
			using (List<StuffChannelControlWatch>.Enumerator enumerator = vl.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					StuffChannelControlWatch item = enumerator.Current;
					bool flag2 = !item.DeviceAddress.Parameter.Equals(ipCurr);
					if (!flag2)
					{
						StuffChannelControl cfg = keys.FirstOrDefault((StuffChannelControl f) => item.ModuleID.Parameter.Equals(f.ModuleID) && item.ChannelNumber.Parameter.Equals(f.ChannelNumber));
						bool flag3 = cfg == null;
						if (!flag3)
						{
							item.WriteChangesTo(cfg, diff);
						}
					}
				}
			}
			this._dxnyStuff[ipCurr] = keys;
			List<StuffModuleControlSetup> entity = new List<StuffModuleControlSetup>();
			// Module IDs are deduplicated; channels with IDs 1, 1, 2 give two setup entries, one
			// holding two channels and one holding one.
			IEnumerable<ushort> entries = (from f in keys.Select((StuffChannelControl f) => f.ModuleID).ToList<ushort>()
			select f).Distinct<ushort>();
			using (IEnumerator<ushort> enumerator2 = entries.GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					ushort id = enumerator2.Current;
					List<StuffChannelControl> chList = (from f in keys
					where f.ModuleID == id
					select f).Select((StuffChannelControl f) => f).ToList<StuffChannelControl>();
					StuffChannelControl sample = chList.FirstOrDefault<StuffChannelControl>();
					bool flag4 = sample == null;
					if (!flag4)
					{
						StuffModuleControlSetup subSet = new StuffModuleControlSetup
						{
							ModuleID = sample.ModuleID,
							Type = sample.ModuleType,
							Channels = chList
						};
						entity.Add(subSet);
					}
				}
			}
			// Both unlock calls are made before SetModuleControl; keep the write last when
			// changing this sequence.
			dev.UnlockControl();
			dev.UnlockSetup();
			dev.SetModuleControl(entity);
		}
		/// <summary>
		/// Flattens the per-device lists, drops null channels and sorts by address, module and
		/// channel. That order keeps each module's rows adjacent, which the module separator in
		/// DvMain_CellPainting depends on. Each channel is wrapped in a new watch row through
		/// ApplyChanges.
		/// </summary>
		private void FillSpread(List<List<StuffChannelControl>> data)
		{
			List<StuffChannelControlWatch> sorted = data.SelectMany((List<StuffChannelControl> f) => f).Where((StuffChannelControl f) => f != null).OrderBy((StuffChannelControl f) => f.DeviceAddress).ThenBy((StuffChannelControl f) => f.ModuleID).ThenBy((StuffChannelControl f) => f.ChannelNumber).Select((StuffChannelControl f) =>
			{
				StuffChannelControlWatch watch = new StuffChannelControlWatch();
				watch.ApplyChanges(f);
				return watch;
			}).ToList<StuffChannelControlWatch>();
			object syncObject = this._syncObject;
			lock (syncObject)
			{
				// A new BindingList is built and bound under the lock rather than editing the old
				// one, so apply callbacks reading _configs see either the old list or the new one.
				this._configs = new BindingList<StuffChannelControlWatch>(sorted);
				this.dvMain.DataSource = this._configs;
			}
			this.dvMain.ClearSelection();
		}
		private void UbApply_Click(object sender, EventArgs e)
		{
			// Applying needs Yes on the warning and then OK on the password check; any other
			// answer does nothing.
			bool flag = MessageBox2.ShowWarning(false) != DialogResult.Yes;
			if (!flag)
			{
				bool flag2 = UserAuthority.CheckPassword() != DialogResult.OK;
				if (!flag2)
				{
					this.ApplyMany(null);
				}
			}
		}
		private void UbReset_Click(object sender, EventArgs e)
		{
			this.RefreshMany();
		}
		private void UbClose_Click(object sender, EventArgs e)
		{
			// Closing works only when the parent is a Panel. The control is removed and disposed
			// under the same lock the batch methods take while starting.
			Panel p = this.Parent as Panel;
			bool flag = p == null;
			if (!flag)
			{
				object syncObject = this._syncObject;
				lock (syncObject)
				{
					p.Controls.Remove(this);
					base.Dispose();
				}
			}
		}
		/// <summary>
		/// A range tooltip appears only when exactly one editable cell is selected and its
		/// converter is a non-fixed IParseProviderRange. The finally block hides it in every other
		/// case, including when an exception is thrown.
		/// </summary>
		private void DvMain_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			DataGridView dv = sender as DataGridView;
			bool flag = dv == null;
			if (!flag)
			{
				bool toolTipHide = true;
				try
				{
					bool flag2 = e.RowIndex < 0 || e.ColumnIndex < 0;
					if (!flag2)
					{
						bool flag3 = dv.SelectedCells.Count != 1;
						if (!flag3)
						{
							XObject xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
							bool flag4 = xo == null;
							if (!flag4)
							{
								bool displayOnly = xo.DisplayOnly;
								if (!displayOnly)
								{
									bool flag5 = StuffChannelControlWatch.IsFixedProvider(xo.Converter);
									if (!flag5)
									{
										IParseProviderRange rangeQt = xo.Converter as IParseProviderRange;
										bool flag6 = rangeQt == null;
										if (!flag6)
										{
											toolTipHide = false;
											Rectangle r = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
											// The cell rectangle is in grid coordinates;
											// offsetting it by the grid position converts it to
											// this control's coordinates.
											r.Offset(dv.Left, dv.Top);
											BizBinding.ShowToolTipWithRangeManual(this.usTitle, r, rangeQt);
										}
									}
								}
							}
						}
					}
				}
				finally
				{
					if (toolTipHide)
					{
						BizBinding.HideToolTip();
					}
				}
			}
		}
		private void DvMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			this.UpdateRowStyle(sender as DataGridView, e.RowIndex);
		}
		/// <summary>
		/// ModuleID shows blank when the module type is None, and ModuleType shows its display
		/// name. Once either is replaced by a string, the XObject styling below no longer applies
		/// to that cell.
		/// </summary>
		private void DvMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			bool flag = e.RowIndex < 0 || e.ColumnIndex < 0;
			if (!flag)
			{
				DataGridView dv = sender as DataGridView;
				bool flag2 = dv == null;
				if (!flag2)
				{
					StuffChannelControlWatch row = dv.Rows[e.RowIndex].DataBoundItem as StuffChannelControlWatch;
					bool flag3 = row == null;
					if (!flag3)
					{
						string prop = dv.Columns[e.ColumnIndex].DataPropertyName;
						bool flag4 = prop == "ModuleID";
						if (flag4)
						{
							object v2 = row.ModuleType.Parameter;
							bool flag5 = v2 is ModuleTypeLIO;
							if (flag5)
							{
								ModuleTypeLIO moduleType = (ModuleTypeLIO)v2;
								e.Value = ((moduleType == ModuleTypeLIO.None) ? string.Empty : e.Value);
							}
						}
						else
						{
							bool flag6 = prop == "ModuleType";
							if (flag6)
							{
								object v3 = row.ModuleType.Parameter;
								bool flag7 = v3 is ModuleTypeLIO;
								if (flag7)
								{
									ModuleTypeLIO fmodel = (ModuleTypeLIO)v3;
									e.Value = fmodel.ToDisplayPullName();
								}
							}
						}
						XObject xoFcg = e.Value as XObject;
						bool flag8 = xoFcg == null;
						if (!flag8)
						{
							// No converter gives the default style, and a fixed converter or
							// display-only value gives the disabled style. Otherwise the editable
							// style uses the XObject's own back color, with the selection color
							// blended 50 against it.
							bool flag9 = xoFcg.Converter == null;
							if (flag9)
							{
								e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
							}
							else
							{
								bool flag10 = StuffChannelControlWatch.IsFixedProvider(xoFcg.Converter) || xoFcg.DisplayOnly;
								if (flag10)
								{
									e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled);
								}
								else
								{
									e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);
									bool flag11 = e.CellStyle.BackColor != xoFcg.BackColor;
									if (flag11)
									{
										e.CellStyle.BackColor = xoFcg.BackColor;
										e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(xoFcg.BackColor, 50);
									}
								}
							}
						}
					}
				}
			}
		}
		private void DvMain_CellLeave(object sender, DataGridViewCellEventArgs e)
		{
			BizBinding.HideToolTip();
		}
		/// <summary>
		/// Only the right button opens popups on a single click.
		/// </summary>
		private void DvMain_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			bool flag = e.ColumnIndex < 0 || e.RowIndex < 0;
			if (!flag)
			{
				bool flag2 = e.Button != MouseButtons.Right;
				if (!flag2)
				{
					DataGridView dv = sender as DataGridView;
					bool flag3 = dv == null;
					if (!flag3)
					{
						this.HandleCellMouseClick(dv, e, false);
					}
				}
			}
		}
		/// <summary>
		/// Only a left double-click is passed on, with isDoubleClick set to true.
		/// </summary>
		private void DvMain_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			bool flag = e.ColumnIndex < 0 || e.RowIndex < 0;
			if (!flag)
			{
				bool flag2 = e.Button != MouseButtons.Left;
				if (!flag2)
				{
					DataGridView dv = sender as DataGridView;
					bool flag3 = dv == null;
					if (!flag3)
					{
						this.HandleCellMouseClick(dv, e, true);
					}
				}
			}
		}
		/// <summary>
		/// Draws the default cell first, then overlays extra marks. Enum cells that are not
		/// display-only get a combo marker. A horizontal guide line marks the end of a module: with
		/// rows of modules 1, 1, 2, the line falls under the second row. The last row never gets
		/// one.
		/// </summary>
		private void DvMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			DataGridView dv = sender as DataGridView;
			bool flag = dv == null || e.ColumnIndex < 0;
			if (!flag)
			{
				e.Paint(e.ClipBounds, e.PaintParts);
				e.Handled = true;
				bool flag2 = e.RowIndex < 0;
				if (!flag2)
				{
					DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
					XObject xo = cell.Value as XObject;
					bool flag3 = xo == null;
					if (!flag3)
					{
						bool flag4 = xo.Converter is IParseEnum && !xo.DisplayOnly;
						if (flag4)
						{
							e.Graphics.DrawComboMarker(e.CellBounds, cell.Selected);
						}
						StuffChannelControlWatch rowFst = dv.Rows[e.RowIndex].DataBoundItem as StuffChannelControlWatch;
						bool flag5 = rowFst == null;
						if (!flag5)
						{
							StuffChannelControlWatch rowSnd = null;
							bool flag6 = dv.RowCount - 1 >= e.RowIndex + 1;
							bool flag7;
							if (flag6)
							{
								rowSnd = dv.Rows[e.RowIndex + 1].DataBoundItem as StuffChannelControlWatch;
								flag7 = (rowSnd == null);
							}
							else
							{
								flag7 = true;
							}
							bool flag8 = flag7;
							if (!flag8)
							{
								object v1 = rowFst.ModuleID.Parameter;
								bool flag9 = v1 is ushort;
								if (flag9)
								{
									ushort idFst = (ushort)v1;
									object v2 = rowSnd.ModuleID.Parameter;
									bool flag10 = v2 is ushort;
									if (flag10)
									{
										ushort idSnd = (ushort)v2;
										bool flag11 = idFst != idSnd;
										if (flag11)
										{
											e.Graphics.DrawGuideBorderHoriz(e.CellBounds);
										}
									}
								}
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Editing is cancelled for display-only values even if the column allows it.
		/// </summary>
		private void DvMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			bool flag = e.RowIndex < 0;
			if (!flag)
			{
				DataGridView dv = sender as DataGridView;
				bool flag2 = dv == null;
				if (!flag2)
				{
					XObject xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
					bool flag3 = xo != null && xo.DisplayOnly;
					if (flag3)
					{
						e.Cancel = true;
					}
				}
			}
		}
		protected override void Dispose(bool disposing)
		{
			bool flag = disposing && this.components != null;
			if (flag)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// The order in which the columns are added here sets the display order; their bound
		/// property names are assigned later in InitializeBindings.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			this.dvMain = new DataGridView();
			this.colModuleType = new DataGridViewTextBoxColumn();
			this.colModuleID = new DataGridViewTextBoxColumn();
			this.colChannelType = new DataGridViewTextBoxColumn();
			this.colChannelNumber = new DataGridViewTextBoxColumn();
			this.colEnable = new DataGridViewTextBoxColumn();
			this.colDO = new DataGridViewTextBoxColumn();
			this.usDeviceAddress = new UserTextBox();
			this.userShape3 = new UserShape();
			this.usTitle = new UserGroupLabel();
			this.ubClose = new UserButtonExit();
			this.usRight = new UserSideDock();
			this.usLeft = new UserSideDock();
			this.usTop = new UserMenuTitle();
			this.pBottom = new UserPanelTrail();
			this.ubApply = new UserButtonTrail();
			this.userLoading = new UserLoading();
			this.ubReset = new UserButtonTrail();
			this.usBottom = new UserShape();
			((ISupportInitialize)this.dvMain).BeginInit();
			this.pBottom.SuspendLayout();
			base.SuspendLayout();
			this.dvMain.AllowUserToAddRows = false;
			this.dvMain.AllowUserToDeleteRows = false;
			this.dvMain.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.dvMain.BackgroundColor = Color.FromArgb(235, 240, 247);
			this.dvMain.BorderStyle = BorderStyle.None;
			this.dvMain.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = Color.FromArgb(214, 223, 236);
			dataGridViewCellStyle.Font = new Font("Segoe UI", 9f);
			dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = Color.FromArgb(214, 223, 236);
			dataGridViewCellStyle.SelectionForeColor = SystemColors.WindowText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
			this.dvMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.dvMain.ColumnHeadersHeight = 35;
			this.dvMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dvMain.Columns.AddRange(new DataGridViewColumn[]
			{
				this.colModuleType,
				this.colModuleID,
				this.colChannelType,
				this.colChannelNumber,
				this.colEnable,
				this.colDO
			});
			this.dvMain.EnableHeadersVisualStyles = false;
			this.dvMain.GridColor = Color.FromArgb(235, 240, 247);
			this.dvMain.Location = new Point(21, 92);
			this.dvMain.Name = "dvMain";
			this.dvMain.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			this.dvMain.RowHeadersVisible = false;
			this.dvMain.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dvMain.RowTemplate.Resizable = DataGridViewTriState.False;
			this.dvMain.SelectionMode = DataGridViewSelectionMode.CellSelect;
			this.dvMain.Size = new Size(458, 440);
			this.dvMain.TabIndex = 5;
			this.dvMain.TabStop = false;
			this.dvMain.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.DvMain_CellBeginEdit);
			this.dvMain.CellEndEdit += new DataGridViewCellEventHandler(this.DvMain_CellEndEdit);
			this.dvMain.CellEnter += new DataGridViewCellEventHandler(this.DvMain_CellEnter);
			this.dvMain.CellFormatting += new DataGridViewCellFormattingEventHandler(this.DvMain_CellFormatting);
			this.dvMain.CellLeave += new DataGridViewCellEventHandler(this.DvMain_CellLeave);
			this.dvMain.CellMouseClick += new DataGridViewCellMouseEventHandler(this.DvMain_CellMouseClick);
			this.dvMain.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.DvMain_CellMouseDoubleClick);
			this.dvMain.CellPainting += new DataGridViewCellPaintingEventHandler(this.DvMain_CellPainting);
			this.colModuleType.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.colModuleType.HeaderText = "Model";
			this.colModuleType.Name = "colModuleType";
			this.colModuleType.ReadOnly = true;
			this.colModuleType.Resizable = DataGridViewTriState.False;
			this.colModuleType.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colModuleID.HeaderText = "ID";
			this.colModuleID.Name = "colModuleID";
			this.colModuleID.ReadOnly = true;
			this.colModuleID.Resizable = DataGridViewTriState.False;
			this.colModuleID.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colModuleID.Width = 60;
			this.colChannelType.HeaderText = "Channel Type";
			this.colChannelType.Name = "colChannelType";
			this.colChannelType.Width = 60;
			this.colChannelNumber.HeaderText = "Channel Number";
			this.colChannelNumber.Name = "colChannelNumber";
			this.colChannelNumber.ReadOnly = true;
			this.colChannelNumber.Resizable = DataGridViewTriState.False;
			this.colChannelNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colChannelNumber.Width = 60;
			this.colEnable.HeaderText = "Mask";
			this.colEnable.Name = "colEnable";
			this.colEnable.ReadOnly = true;
			this.colEnable.Resizable = DataGridViewTriState.False;
			this.colEnable.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colEnable.Width = 80;
			this.colDO.HeaderText = "DO";
			this.colDO.Name = "colDO";
			this.colDO.ReadOnly = true;
			this.colDO.Resizable = DataGridViewTriState.False;
			this.colDO.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colDO.Width = 80;
			this.usDeviceAddress.BackColor = SystemColors.Window;
			this.usDeviceAddress.DefaultText = "";
			this.usDeviceAddress.EditingTextBoxOffset = new Point(0, 1);
			this.usDeviceAddress.ForeColor = Color.FromArgb(98, 107, 122);
			this.usDeviceAddress.Location = new Point(114, 30);
			this.usDeviceAddress.Name = "usDeviceAddress";
			this.usDeviceAddress.ReadOnly = true;
			this.usDeviceAddress.Shape = UserTextBox.ShapeType.Solid;
			this.usDeviceAddress.Size = new Size(48, 23);
			this.usDeviceAddress.TabIndex = 13;
			this.userShape3.Alignment = StringAlignment.Near;
			this.userShape3.AllowNarrowSetWidth = true;
			this.userShape3.CustomObject = null;
			this.userShape3.Font = new Font("Segoe UI", 9f);
			this.userShape3.Location = new Point(13, 30);
			this.userShape3.Name = "userShape3";
			this.userShape3.Offset = new Point(1, 0);
			this.userShape3.Shape = UserShape.ShapeType.LabelEmptyBackColor;
			this.userShape3.Size = new Size(95, 23);
			this.userShape3.TabIndex = 12;
			this.userShape3.Text = "Device Address";
			this.usTitle.Alignment = StringAlignment.Near;
			this.usTitle.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.usTitle.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
			this.usTitle.LineAlignment = StringAlignment.Near;
			this.usTitle.Location = new Point(12, 59);
			this.usTitle.Margin = new Padding(2, 3, 2, 8);
			this.usTitle.Name = "usTitle";
			this.usTitle.Padding = new Padding(9, 7, 5, 0);
			this.usTitle.Size = new Size(476, 482);
			this.usTitle.TabIndex = 4;
			this.usTitle.Text = "IO Control";
			this.ubClose.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.ubClose.Font = new Font("Segoe UI", 8f, FontStyle.Bold);
			this.ubClose.IsContents = true;
			this.ubClose.Location = new Point(481, 4);
			this.ubClose.Margin = new Padding(3, 5, 3, 5);
			this.ubClose.Name = "ubClose";
			this.ubClose.Size = new Size(16, 16);
			this.ubClose.TabIndex = 1;
			this.ubClose.TabStop = false;
			this.ubClose.Visible = false;
			this.ubClose.Click += new EventHandler(this.UbClose_Click);
			this.usRight.Dock = DockStyle.Right;
			this.usRight.ForeColor = Color.FromArgb(42, 52, 61);
			this.usRight.Location = new Point(490, 24);
			this.usRight.Margin = new Padding(0);
			this.usRight.Name = "usRight";
			this.usRight.Size = new Size(10, 528);
			this.usRight.TabIndex = 3;
			this.usLeft.Dock = DockStyle.Left;
			this.usLeft.ForeColor = Color.FromArgb(42, 52, 61);
			this.usLeft.Location = new Point(0, 24);
			this.usLeft.Margin = new Padding(0);
			this.usLeft.Name = "usLeft";
			this.usLeft.Size = new Size(10, 528);
			this.usLeft.TabIndex = 2;
			this.usTop.Alignment = StringAlignment.Near;
			this.usTop.BackColor = Color.White;
			this.usTop.Dock = DockStyle.Top;
			this.usTop.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
			this.usTop.Location = new Point(0, 0);
			this.usTop.Margin = new Padding(0, 0, 0, 3);
			this.usTop.MaximumRatio = 0.95f;
			this.usTop.Name = "usTop";
			this.usTop.Offset = new Point(12, 0);
			this.usTop.Size = new Size(500, 24);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "IO Control";
			this.pBottom.Controls.Add(this.ubApply);
			this.pBottom.Controls.Add(this.userLoading);
			this.pBottom.Controls.Add(this.ubReset);
			this.pBottom.Controls.Add(this.usBottom);
			this.pBottom.Dock = DockStyle.Bottom;
			this.pBottom.Location = new Point(0, 552);
			this.pBottom.Name = "pBottom";
			this.pBottom.Padding = new Padding(12, 1, 12, 1);
			this.pBottom.Size = new Size(500, 48);
			this.pBottom.TabIndex = 6;
			this.ubApply.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.ubApply.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
			this.ubApply.ForeColor = Color.FromArgb(255, 255, 255);
			this.ubApply.Image = null;
			this.ubApply.ImagePadding = new Padding(0);
			this.ubApply.Location = new Point(352, 7);
			this.ubApply.Name = "ubApply";
			this.ubApply.Size = new Size(65, 22);
			this.ubApply.TabIndex = 1;
			this.ubApply.Text = "Apply";
			this.ubApply.Click += new EventHandler(this.UbApply_Click);
			this.userLoading.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.userLoading.ForeColor = Color.White;
			this.userLoading.IsActive = true;
			this.userLoading.Location = new Point(324, 7);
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
			this.ubReset.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.ubReset.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
			this.ubReset.ForeColor = Color.FromArgb(255, 255, 255);
			this.ubReset.Image = null;
			this.ubReset.ImagePadding = new Padding(0);
			this.ubReset.Location = new Point(423, 7);
			this.ubReset.Name = "ubReset";
			this.ubReset.Size = new Size(65, 22);
			this.ubReset.TabIndex = 2;
			this.ubReset.Text = "Refresh";
			this.ubReset.Click += new EventHandler(this.UbReset_Click);
			this.usBottom.Alignment = StringAlignment.Far;
			this.usBottom.AllowNarrowSetWidth = true;
			this.usBottom.BorderCorner = 0;
			this.usBottom.CustomObject = null;
			this.usBottom.DefaultText = "";
			this.usBottom.Dock = DockStyle.Bottom;
			this.usBottom.Font = new Font("Segoe UI", 8f);
			this.usBottom.ForeColor = Color.White;
			this.usBottom.Location = new Point(12, 32);
			this.usBottom.Margin = new Padding(0);
			this.usBottom.Name = "usBottom";
			this.usBottom.Offset = new Point(-1, 1);
			this.usBottom.Shape = UserShape.ShapeType.Label;
			this.usBottom.Size = new Size(476, 15);
			this.usBottom.TabIndex = 3;
			base.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.Window;
			base.Controls.Add(this.usDeviceAddress);
			base.Controls.Add(this.userShape3);
			base.Controls.Add(this.dvMain);
			base.Controls.Add(this.usTitle);
			base.Controls.Add(this.ubClose);
			base.Controls.Add(this.usRight);
			base.Controls.Add(this.usLeft);
			base.Controls.Add(this.usTop);
			base.Controls.Add(this.pBottom);
			this.Font = new Font("Segoe UI", 9f);
			this.ForeColor = Color.FromArgb(34, 41, 59);
			base.Name = "ModuleControlTable";
			base.Size = new Size(500, 600);
			((ISupportInitialize)this.dvMain).EndInit();
			this.pBottom.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
