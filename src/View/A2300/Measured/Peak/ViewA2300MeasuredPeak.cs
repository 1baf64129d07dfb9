/*
 * Shows the peak (max/min) measurements of one device address and polls them on a timer or on
 * demand. AssignMany sets the address and resets the cached model, data index and aggregation
 * state. RefreshMany then polls through WatchableHandler: GetLambda runs against the device
 * client, and a callback fills the header bindings, the PT sub-view and one subunit view per
 * subunit. Each subunit view is paired with a collapsed button in flpMinimized through their Tag
 * properties. _syncObject serializes a refresh against removing the control through its close
 * button.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.A2300.Measured.Peak;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.Properties;
using LanvoNix.Util;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Measured.Peak
{
	[ToolboxItem(false)]
	public class ViewA2300MeasuredPeak : UserControl, IPollable, IReportee<SharedTypeA2300>, ITransform
	{
		/// <summary>
		/// Used both as the auto-refresh timer interval and as the timeout handed to Refresh.
		/// </summary>
		const Int32 TIMEOUT_POLL = 250;

		// Window type
		public Boolean IsUserDisposable
		{
			// Setting this also shows or hides the close button, so only user-disposable windows
			// can be closed from inside.
			set { _isUserDisposable = ubClose.Visible = value; }
			get { return _isUserDisposable; }
		}
		Boolean _isUserDisposable;

		// Sync
		readonly Object _syncObject = new Object();

		Int32 _count;
		/// <summary>
		/// GetLambda writes the selection to the device whenever this differs from _lastSelected.
		/// Starting from a cast of UInt16.MaxValue makes the first poll write it.
		/// </summary>
		AggregationSelection _prevSelected = (AggregationSelection)UInt16.MaxValue;
		AggregationSelection _lastSelected = AggregationSelection.Aggregation1;

		ModelTypeA2300? _modelType;
		/// <summary>
		/// Passed to GetMeasuredPeak and replaced by the index each reply reports; it is reset to
		/// UInt16.MaxValue whenever the address changes.
		/// </summary>
		UInt16 _lastMeasuredIndex = UInt16.MaxValue;
		/// <summary>
		/// AssignMany always stores a single address here, so it holds at most one entry after
		/// assignment.
		/// </summary>
		List<String> _lastIPAddress = new List<String>();
		/// <summary>
		/// Matches subunit views by SubunitID and SubunitType when the refresh callback decides
		/// which existing views to reuse.
		/// </summary>
		readonly Comparer _comparer = new Comparer();

		readonly WatchMeasuredPeakInfo _info = new WatchMeasuredPeakInfo();
		/// <summary>
		/// Formats the frame start and end times; its timezone offset and DST converter are copied
		/// from the device's shared data.
		/// </summary>
		readonly ProviderDateTimeUtc _utcProvider = new ProviderDateTimeUtc("HH:mm:ss.fff", 0);

		public ViewA2300MeasuredPeak()
		{
			InitializeComponent();

			// Events
			var items = new[]
			{
				AggregationSelection.Aggregation1,
				AggregationSelection.Aggregation2,
				AggregationSelection.Aggregation3,
				AggregationSelection.Aggregation4,
				AggregationSelection.Aggregation5,
				AggregationSelection.Aggregation6,

				AggregationSelection.Aggregation11,
				AggregationSelection.Aggregation12,
				AggregationSelection.Aggregation13,
				AggregationSelection.Aggregation14,
				AggregationSelection.Aggregation15,

				AggregationSelection.Aggregation1UnreleasedPeak,
				AggregationSelection.Aggregation2UnreleasedPeak,
				AggregationSelection.Aggregation3UnreleasedPeak,
				AggregationSelection.Aggregation4UnreleasedPeak,
				AggregationSelection.Aggregation5UnreleasedPeak,
				AggregationSelection.Aggregation6UnreleasedPeak,

				AggregationSelection.Aggregation11UnreleasedPeak,
				AggregationSelection.Aggregation12UnreleasedPeak,
				AggregationSelection.Aggregation13UnreleasedPeak,
				AggregationSelection.Aggregation14UnreleasedPeak,
				AggregationSelection.Aggregation15UnreleasedPeak,

				AggregationSelection.DisplayPeak,
			};
			// Each entry pairs the display string with the enum value, so SelectedValue yields the
			// AggregationSelection itself.
			var items2 = items.Select(f => new { Display = f.ToDisplayString(" "), Value = f });
			_ExtensionsView.InitializeNormal(cboAggrSelection);
			cboAggrSelection.DisplayMember = "Display";
			cboAggrSelection.ValueMember = "Value";
			cboAggrSelection.DataSource = items2.ToList();
			cboAggrSelection.SelectedValue = AggregationSelection.Aggregation1;

			// Binds the read-only header boxes to _info, so _info.ApplyChanges in the refresh
			// callback updates them; the frame times are formatted through _utcProvider.
			BizBinding.AddBindingWithEvents(utbIndex, f => f.Text, _info.MeasuredDataIndex, i => i.Parameter);
			BizBinding.AddBindingWithEvents(utbAggr, f => f.Text, _info.AggregationText, i => i.Parameter);
			BizBinding.AddBindingWithEvents(utbFrameStart, f => f.Text, _info.StartFrameUtc, i => i.Parameter, _utcProvider);
			BizBinding.AddBindingWithEvents(utbFrameEnd, f => f.Text, _info.EndFrameUtc, i => i.Parameter, _utcProvider);
			ttDetail.SetToolTip(usWarning, "The aggregation selection has changed.");

			// Watch
			timUpdate.Interval = TIMEOUT_POLL;
			// Manual refresh (pAuto) is enabled only while auto-polling is off;
			// CbAutoRefresh_CheckedChanged keeps the same rule.
			timUpdate.Enabled = cbAutoRefresh.Checked;
			pAuto.Enabled = !cbAutoRefresh.Checked;
		}

		// Label
		public Boolean AssignMany(String singleAddress, List<String> addressList)
		{
			var ipTexts = new[] { singleAddress };
			// Assigning the same address again returns false and keeps all cached state and
			// subunit views.
			if (ipTexts.SequenceEqual(_lastIPAddress)) return false;

			_modelType = null;
			_lastIPAddress = ipTexts.ToList();
			_lastMeasuredIndex = UInt16.MaxValue;
			// Picks the first enum value other than _lastSelected, so the next GetLambda call
			// rewrites the current selection to the newly assigned device.
			_prevSelected = Enum.GetValues(typeof(AggregationSelection)).OfType<AggregationSelection>().Except(new[] { _lastSelected }).FirstOrDefault();

			// Disposing the last child also removes it from the collection, so each loop ends with
			// its panel empty.
			usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? String.Empty;
			while (flpSubunits.Controls.Count > 0) flpSubunits.Controls[flpSubunits.Controls.Count - 1].Dispose();
			while (flpMinimized.Controls.Count > 0) flpMinimized.Controls[flpMinimized.Controls.Count - 1].Dispose();
			return true;
		}
		public void ApplyMany(List<String> ipAddrApply = null)
		{
		}
		public void RefreshMany()
		{
			var skipped = false;
			// Held for the whole poll so UbClose_Click cannot remove and dispose the control
			// halfway through a refresh.
			lock (_syncObject)
			{
				// Reset
				new Task(() => usReset.Enabled = false).RunSynchronously();

				// Track
				WatchableHandler.From(AccuraType.A2300, 0)
					.Refresh(_lastIPAddress, GetLambda, (ts, list) =>
					{
						try
						{
							// An empty result clears the view: _info and the PT view are reset,
							// the default A2300 model is applied if none was read, and every
							// subunit view and button is removed.
							if (!(list.Count > 0))
							{
								// Inherit
								_info.ResetChanges();
								subPT.ViewSource.ResetChanges();
								if (!_modelType.HasValue) subPT.ApplyModel(ModelTypeA2300.A2300);

								// Clear subunits
								while (flpSubunits.Controls.Count > 0) flpSubunits.Controls[flpSubunits.Controls.Count - 1].Dispose();
								while (flpMinimized.Controls.Count > 0) flpMinimized.Controls[flpMinimized.Controls.Count - 1].Dispose();
								return;
							}

							var one = list.ElementAtOrDefault(0);
							if (one == null)
							{
								// A null first entry skips the update, and the finally block
								// leaves the status line unchanged but still re-enables the
								// button.
								skipped = true;
								return;
							}

							// Utc convert information
							var ip = _lastIPAddress.FirstOrDefault();
							var sho = SharedA2300.GetData(ip);
							if (sho != null)
							{
								// Keeps the frame-time display in step with the device's timezone
								// and DST settings whenever shared data exists for the address.
								_utcProvider.TimezoneOffset = sho.TimezoneOffset;
								_utcProvider.DstConverter = sho.DstConverter;
							}

							// Store
							switch (one.Info.AggregationSelection)
							{
								// Every selection except DisplayPeak restores the shared
								// conversion settings and the "Max" captions that DisplayPeak
								// overrides.
								default:
									// Restore the default calculation
									_ConstantsMeas.ConvTimespanForPeak.DisplayPeak = false;
									_ConstantsMeas.ConvTimespanForPeak.TimezoneOffset = 0;
									_ConstantsMeas.ConvTimespanForPeak.Converter = null;
									_ConstantsMeas.ConvTimespanForPeak.StartUtc = null;

									// Default text
									_ConstantsMeas.TextDemandPower = "Demand Power Max [W]";
									_ConstantsMeas.TextDemandCurrent = "Demand Current Max [A]";
									break;
								case AggregationSelection.DisplayPeak:
									// Store and overwrite the StartFrameUtc to calculate at this device with the cycle time instead of TimePeriod
									_ConstantsMeas.ConvTimespanForPeak.DisplayPeak = true;
									// Without shared data the offset falls back to 0 and the
									// converter to null.
									_ConstantsMeas.ConvTimespanForPeak.TimezoneOffset = sho != null ? sho.TimezoneOffset : (short)0;
									_ConstantsMeas.ConvTimespanForPeak.Converter = sho != null ? sho.DstConverter : null;
									_ConstantsMeas.ConvTimespanForPeak.StartUtc = one.Info.StartFrameUtc;

									// Special text
									_ConstantsMeas.TextDemandPower = "Demand Power Peak [W]";
									_ConstantsMeas.TextDemandCurrent = "Demand Current Peak [A]";
									break;
							}

							// Store information
							_lastMeasuredIndex = one.Info.MeasuredDataIndex;
							_info.ApplyChanges(one.Info);
							subPT.ViewSource.ApplyChanges(one.PT);
							// The model is applied only once GetLambda has read it from the
							// device.
							if (_modelType.HasValue) subPT.ApplyModel(_modelType.Value);

							// Organize <SeUnitPeak>
							var listDone = new List<Tuple<ISubunitPeak, Object>>();
							foreach (var sub in one.Subunits)
							{
								// Subunits of type INVALID get neither a view nor a button.
								if (sub.SubunitType == SubunitTypeInfo.INVALID) continue;
								sub.Aggregation = one.Info.AggregationSelection;

								// Calculate
								var info = new InfoSubunitPeak(sub.SubunitType, sub.SubunitID);
								// Reuses the first view of the same type not yet claimed in this
								// pass; with two subunits of one type, the first takes the first
								// matching view and the second, finding it in listDone, takes the
								// next.
								var comp = flpSubunits.Controls.OfType<ISubunitPeak>()
									.Where(f => f.SubunitType == sub.SubunitType)
									.Where(f => !listDone.Select(g => g.Item1).Contains(f, _comparer))
									.FirstOrDefault();

								// Set
								if (comp == null)
								{
									// A new view and its button point at each other through Tag,
									// and both report VisibleChanged so Common_VisibleChanged can
									// show the partner.
									var v = sub.CreateControl();
									if (v == null || !(v is ISubunitPeak)) continue;
									var ch = CreateSummaryControlFrom(info);
									flpSubunits.Controls.Add(v);
									flpMinimized.Controls.Add(ch);
									v.Tag = ch;
									v.VisibleChanged += Common_VisibleChanged;
									ch.Tag = v;
									ch.VisibleChanged += Common_VisibleChanged;
									comp = (ISubunitPeak)v;
									listDone.Add(Tuple.Create(comp, (Object)ch));
								}
								else
								{
									var v = comp as Control;
									if (v == null) continue;
									var ch = v.Tag as Control;
									if (ch != null) ch.Text = info.ToString();
									// Existing views get the new data through Apply, and their
									// button text is refreshed from the subunit info.
									comp.Apply(sub);
									listDone.Add(Tuple.Create(comp, (Object)ch));
								}
							}

							// Align order of controls
							var listOrdered = listDone.OrderBy(f => f.Item1.SubunitID)
								.Select((f, i) => new { Control = f.Item1 as Control, Link = f.Item2 as Control, Index = i });
							foreach (var inout in listOrdered)
							{
								// Order
								if (inout.Control != null)
									flpSubunits.Controls.SetChildIndex(inout.Control, inout.Index);
								if (inout.Link != null)
									flpMinimized.Controls.SetChildIndex(inout.Link, inout.Index);
							}
							// Views not claimed this pass belong to subunits that no longer report
							// and are removed and disposed, as are their buttons below.
							var listAbandoned = flpSubunits.Controls.OfType<Control>()
								.Except(listDone.Select(f => f.Item1).Reverse().OfType<Control>()).ToList();
							foreach (var comp in listAbandoned)
							{
								flpSubunits.Controls.Remove(comp);
								comp.Dispose();
							}

							var listAbandoned2 = flpMinimized.Controls.OfType<Control>()
								.Except(listDone.Select(f => f.Item2).Reverse().OfType<Control>()).ToList();
							foreach (var comp in listAbandoned2)
							{
								flpMinimized.Controls.Remove(comp);
								comp.Dispose();
							}
						}
						finally
						{
							// Show count
							if (!skipped)
								usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms",
									_count++, DateTime.Now, ts.TotalMilliseconds);

							// Reset
							usReset.Enabled = true;
							usReset.Focus();
						}
					}, TIMEOUT_POLL);
			}
		}
		public void RenewControl(List<String> ipAddresses, SharedTypeA2300 sharedDataType)
		{
			// Only a control showing exactly one address reacts to shared-data changes.
			if (_lastIPAddress.Count() != 1) return;

			// Renew
			var ip = _lastIPAddress.FirstOrDefault();
			if (!ipAddresses.Contains(ip)) return;
			var sho = SharedA2300.GetData(ip);
			if (sho == null) return;

			// Invalidate graph
			if (sharedDataType.HasFlag(SharedTypeA2300.TimezoneOffset))
			{
				_utcProvider.TimezoneOffset = sho.TimezoneOffset;
				// Redraws the frame times with the updated provider.
				utbFrameStart.Invalidate();
				utbFrameEnd.Invalidate();
			}
			else if (sharedDataType.HasFlag(SharedTypeA2300.SummerTime))
			{
				_utcProvider.DstConverter = sho.DstConverter;
				utbFrameStart.Invalidate();
				utbFrameEnd.Invalidate();
			}
		}
		public void Transform()
		{
			var b = UserAuthority.Level == AuthorityLevel.Developer;
			// Changing the authority level flips the power-factor conversion mode, and a refresh
			// is needed only when the flag actually changes.
			if (b == _ConstantsMeas.ConvPowerFactor.IsDevelop) return;

			// Renew
			_ConstantsMeas.ConvPowerFactor.IsDevelop = b;
			// With auto-polling on, the next timer tick redraws with the new mode.
			if (timUpdate.Enabled) return; // Controlled automatically

			// RefreshMany touches controls, so it is marshalled to the UI thread when called from
			// another thread.
			if (InvokeRequired) Invoke((Action)RefreshMany);
			else RefreshMany();
		}

		MeasuredPeak GetLambda(ModbusTcpClient d)
		{
			// Called by the handler with a device client. It reads the model type once per
			// address, writes the aggregation selection only when it changed, and then reads peak
			// data from the last index.
			var dev = new A2300Device(d);

			// Model type
			if (!_modelType.HasValue) _modelType = dev.GetModelTypeV2();

			// Aggregation select
			if (_prevSelected != _lastSelected)
			{
				dev.SetAggregationSelection(_lastSelected);
				_prevSelected = _lastSelected;
			}

			// Read
			return dev.GetMeasuredPeak(_lastMeasuredIndex);
		}
		void TimUpdate_Tick(Object sender, EventArgs e) { RefreshMany(); }
		void UbReset_Click(Object sender, EventArgs e) { RefreshMany(); }
		void UbClose_Click(Object sender, EventArgs e)
		{
			// Find cast parent
			var ux = Parent as Panel;
			// Closing works only when the control sits directly in a Panel.
			if (ux == null) return;

			// Handle
			lock (_syncObject)
			{
				ux.Controls.Remove(this);
				Dispose();
			}
		}

		void Common_VisibleChanged(Object sender, EventArgs e)
		{
			// Keeps one half of each view/button pair visible: hiding either one shows its
			// partner.
			var f = sender as Control;
			if (f == null || f.IsDisposed) return;
			var fact = f.Tag as Control;
			if (fact == null || fact.IsDisposed) return;
			// Hiding inherited from a hidden ancestor leaves the partner as it is.
			if (!f.Visible && (f.Parent == null || f.Parent.Visible)) fact.Visible = true;
		}

		void CboAggrSelection_SelectedIndexChanged(Object sender, EventArgs e)
		{
			// A SelectedValue that is not an AggregationSelection falls back to Aggregation1.
			_lastSelected = (cboAggrSelection.SelectedValue as AggregationSelection?).GetValueOrDefault(AggregationSelection.Aggregation1);
			// The warning appears while the chosen selection differs from the one the device last
			// reported in _info.
			usWarning.Visible = !cboAggrSelection.SelectedValue.Equals(_info.AggregationSelection.Parameter);
		}
		void UtbAggr_TextChanged(Object sender, EventArgs e)
		{
			usWarning.Visible = !cboAggrSelection.SelectedValue.Equals(_info.AggregationSelection.Parameter);
		}
		void CbAutoRefresh_CheckedChanged(Object sender, EventArgs e)
		{
			timUpdate.Enabled = cbAutoRefresh.Checked;
			pAuto.Enabled = !cbAutoRefresh.Checked;
		}

		// Tool
		static UserButtonSide CreateSummaryControlFrom(InfoSubunitPeak info)
		{
			// The button starts hidden, and its Tag info is replaced by the linked view once the
			// refresh callback pairs them.
			var ubs = new UserButtonSide
			{
				AllowNarrowSetWidth = true,
				BackColor = Color.Silver,
				Margin = new Padding(2, 2, 2, 2),
				Name = "ub",
				Offset = new Point(0, -2),
				Padding = new Padding(0),
				Shape = UserButtonSide.ShapeType.ButtonBottomSide,
				Size = new Size(60, 20),
				TabStop = false,
				Tag = info,
				Text = info.ToString(),
				ThemeBackColor = Color.FromArgb(79, 129, 189),
				ThemeBorderColor = Color.FromArgb(56, 93, 138),
				Visible = false,
				UseGraphicPath = true,
			};
			// Hiding the button fires Common_VisibleChanged, which shows the linked subunit view.
			ubs.Click += (ss, ee) => ubs.Visible = false;
			return ubs;
		}
		/// <summary>
		/// shrunk true shows every subunit view and hides its button, and false does the reverse;
		/// only pairs whose view visibility differs are changed.
		/// </summary>
		void CollapseAll(Boolean shrunk)
		{
			// Select
			(from view in flpSubunits.Controls.OfType<Control>()
			 let ctrl = view.Tag as Control
			 select new { View = view, Ctrl = ctrl })
			.Where(f => f.View is ISubunitPeak && f.Ctrl != null)
			.OrderBy(f => f.View.TabIndex)
			.Where(f => f.View != null && !f.View.IsDisposed && f.View.Visible != shrunk)
			.ToList().ForEach(f =>
			{
				f.View.Visible = shrunk;
				f.Ctrl.Visible = !shrunk;
			});
		}
		void UsExpandAll_Click(Object sender, EventArgs e)
		{
			CollapseAll(true);
		}
		void UsCollapseAll_Click(Object sender, EventArgs e)
		{
			CollapseAll(false);
		}

		// Designer
		IContainer components = null;

		ComboBox cboAggrSelection;
		Timer timUpdate;
		Panel pSubunits;
		FlowLayoutPanel flpSubunits;
		CheckBox cbAutoRefresh;
		Panel pAuto;
		Panel pBody;
		FlowLayoutPanel flpMinimized;
		UserTextBox usCurrIPAddr;
		ViewSubA2300PeakPT subPT;
		UserTextBox utbAggr;
		UserTextBox utbIndex;
		UserTextBox utbFrameStart;
		UserTextBox utbFrameEnd;
		ToolTip ttDetail;
		Panel pMcu;
		UserButtonTrail usReset;
		UserShape userShape3;
		UserButtonExit ubClose;
		UserSideDock usRight;
		UserSideDock usLeft;
		UserMenuTitle usTop;
		UserPanelTrail pBottom;
		UserLabelUnderline usBottom;
		Label usWarning;
		UserLabelUnderline userLabel5;
		UserLabelUnderline userLabel4;
		UserLabelUnderline userLabel3;
		UserButtonSide usExpandAll;
		UserButtonSide usCollapseAll;
		Timer timRotate;

		protected override void Dispose(Boolean disposing)
		{
			// Disposes the designer components, including both timers.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		void InitializeComponent()
		{
			components = new Container();
			cboAggrSelection = new ComboBox();
			timUpdate = new Timer(components);
			pBody = new Panel();
			pSubunits = new Panel();
			flpSubunits = new FlowLayoutPanel();
			flpMinimized = new FlowLayoutPanel();
			ttDetail = new ToolTip(components);
			pMcu = new Panel();
			subPT = new ViewSubA2300PeakPT();
			usWarning = new Label();
			usExpandAll = new UserButtonSide();
			usCollapseAll = new UserButtonSide();
			userLabel5 = new UserLabelUnderline();
			userLabel4 = new UserLabelUnderline();
			userLabel3 = new UserLabelUnderline();
			utbIndex = new UserTextBox();
			utbFrameStart = new UserTextBox();
			utbFrameEnd = new UserTextBox();
			utbAggr = new UserTextBox();
			usCurrIPAddr = new UserTextBox();
			userShape3 = new UserShape();
			ubClose = new UserButtonExit();
			usRight = new UserSideDock();
			usLeft = new UserSideDock();
			usTop = new UserMenuTitle();
			pBottom = new UserPanelTrail();
			usBottom = new UserLabelUnderline();
			pAuto = new Panel();
			usReset = new UserButtonTrail();
			cbAutoRefresh = new CheckBox();
			timRotate = new Timer(components);
			pBody.SuspendLayout();
			pSubunits.SuspendLayout();
			pMcu.SuspendLayout();
			pBottom.SuspendLayout();
			pAuto.SuspendLayout();
			SuspendLayout();
			// 
			// cboAggrSelection
			// 
			cboAggrSelection.DrawMode = DrawMode.OwnerDrawFixed;
			cboAggrSelection.DropDownStyle = ComboBoxStyle.DropDownList;
			cboAggrSelection.FlatStyle = FlatStyle.System;
			cboAggrSelection.FormattingEnabled = true;
			cboAggrSelection.ItemHeight = 17;
			cboAggrSelection.Location = new Point(292, 30);
			cboAggrSelection.Margin = new Padding(3, 1, 3, 1);
			cboAggrSelection.Name = "cboAggrSelection";
			cboAggrSelection.Size = new Size(120, 23);
			cboAggrSelection.TabIndex = 7;
			cboAggrSelection.TabStop = false;
			cboAggrSelection.SelectedIndexChanged += CboAggrSelection_SelectedIndexChanged;
			// 
			// timUpdate
			// 
			timUpdate.Interval = TIMEOUT_POLL;
			timUpdate.Tick += TimUpdate_Tick;
			// 
			// pBody
			// 
			pBody.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
			pBody.Controls.Add(pSubunits);
			pBody.Controls.Add(flpMinimized);
			pBody.Location = new Point(379, 59);
			pBody.Margin = new Padding(0, 3, 6, 3);
			pBody.Name = "pBody";
			pBody.Size = new Size(743, 483);
			pBody.TabIndex = 16;
			// 
			// pSubunits
			// 
			pSubunits.AutoScroll = true;
			pSubunits.Controls.Add(flpSubunits);
			pSubunits.Dock = DockStyle.Fill;
			pSubunits.Location = new Point(0, 0);
			pSubunits.Name = "pSubunits";
			pSubunits.Size = new Size(743, 483);
			pSubunits.TabIndex = 1;
			// 
			// flpSubunits
			// 
			flpSubunits.AutoSize = true;
			flpSubunits.Dock = DockStyle.Top;
			flpSubunits.Location = new Point(0, 0);
			flpSubunits.Name = "flpSubunits";
			flpSubunits.Size = new Size(743, 0);
			flpSubunits.TabIndex = 0;
			// 
			// flpMinimized
			// 
			flpMinimized.AutoSize = true;
			flpMinimized.Dock = DockStyle.Top;
			flpMinimized.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			flpMinimized.Location = new Point(0, 0);
			flpMinimized.Name = "flpMinimized";
			flpMinimized.Padding = new Padding(1, 0, 1, 0);
			flpMinimized.Size = new Size(743, 0);
			flpMinimized.TabIndex = 0;
			// 
			// pMcu
			// 
			pMcu.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			pMcu.Controls.Add(subPT);
			pMcu.Location = new Point(13, 59);
			pMcu.Name = "pMcu";
			pMcu.Size = new Size(360, 483);
			pMcu.TabIndex = 15;
			// 
			// subPT
			// 
			subPT.BackColor = SystemColors.Window;
			subPT.Font = new Font("Segoe UI", 9F);
			subPT.Location = new Point(0, 0);
			subPT.Name = "subPT";
			subPT.Padding = new Padding(3, 3, 3, 8);
			subPT.Size = new Size(360, 383);
			subPT.TabIndex = 0;
			// 
			// usWarning
			// 
			usWarning.Image = Resources._Warning;
			usWarning.Location = new Point(418, 30);
			usWarning.Name = "usWarning";
			usWarning.Size = new Size(16, 23);
			usWarning.TabIndex = 26;
			// 
			// usExpandAll
			// 
			usExpandAll.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			usExpandAll.BorderCorner = 1;
			usExpandAll.Font = new Font("Segoe UI", 8F);
			usExpandAll.ForeColor = Color.FromArgb(98, 107, 122);
			usExpandAll.Location = new Point(1039, 30);
			usExpandAll.Margin = new Padding(9, 0, 0, 0);
			usExpandAll.Name = "usExpandAll";
			usExpandAll.Offset = new Point(0, 1);
			usExpandAll.Shape = UserButtonSide.ShapeType.ButtonExtra;
			usExpandAll.Size = new Size(65, 11);
			usExpandAll.TabIndex = 33;
			usExpandAll.TabStop = false;
			usExpandAll.Text = "Expand All";
			usExpandAll.Click += UsExpandAll_Click;
			// 
			// usCollapseAll
			// 
			usCollapseAll.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			usCollapseAll.BorderCorner = 1;
			usCollapseAll.Font = new Font("Segoe UI", 8F);
			usCollapseAll.ForeColor = Color.FromArgb(98, 107, 122);
			usCollapseAll.Location = new Point(1039, 41);
			usCollapseAll.Margin = new Padding(9, 0, 0, 0);
			usCollapseAll.Name = "usCollapseAll";
			usCollapseAll.Offset = new Point(0, 1);
			usCollapseAll.Shape = UserButtonSide.ShapeType.ButtonExtra;
			usCollapseAll.Size = new Size(65, 11);
			usCollapseAll.TabIndex = 34;
			usCollapseAll.TabStop = false;
			usCollapseAll.Text = "Collapse All";
			usCollapseAll.Click += UsCollapseAll_Click;
			// 
			// userLabel5
			// 
			userLabel5.Alignment = StringAlignment.Near;
			userLabel5.AllowNarrowSetWidth = true;
			userLabel5.BackColorAlternative = SystemColors.Window;
			userLabel5.Font = new Font("Segoe UI", 9F);
			userLabel5.ForeColor = SystemColors.ActiveCaptionText;
			userLabel5.IsSplit = true;
			userLabel5.Location = new Point(216, 30);
			userLabel5.Margin = new Padding(9, 3, 3, 3);
			userLabel5.MaximumRatio = 0.9F;
			userLabel5.Name = "userLabel5";
			userLabel5.Offset = new Point(1, 0);
			userLabel5.Padding = new Padding(0, 0, 0, 3);
			userLabel5.Size = new Size(70, 25);
			userLabel5.TabIndex = 30;
			userLabel5.Text = "Aggregation Selection";
			// 
			// userLabel4
			// 
			userLabel4.Alignment = StringAlignment.Near;
			userLabel4.AllowNarrowSetWidth = true;
			userLabel4.BackColorAlternative = SystemColors.Window;
			userLabel4.Font = new Font("Segoe UI", 9F);
			userLabel4.ForeColor = SystemColors.ActiveCaptionText;
			userLabel4.IsSplit = true;
			userLabel4.Location = new Point(683, 30);
			userLabel4.Margin = new Padding(9, 3, 3, 3);
			userLabel4.MaximumRatio = 0.9F;
			userLabel4.Name = "userLabel4";
			userLabel4.Offset = new Point(1, 0);
			userLabel4.Padding = new Padding(0, 0, 0, 3);
			userLabel4.Size = new Size(65, 25);
			userLabel4.TabIndex = 31;
			userLabel4.Text = "Frame Start ~ End Time";
			// 
			// userLabel3
			// 
			userLabel3.Alignment = StringAlignment.Near;
			userLabel3.AllowNarrowSetWidth = true;
			userLabel3.BackColorAlternative = SystemColors.Window;
			userLabel3.Font = new Font("Segoe UI", 9F);
			userLabel3.ForeColor = SystemColors.ActiveCaptionText;
			userLabel3.IsSplit = true;
			userLabel3.Location = new Point(446, 30);
			userLabel3.Margin = new Padding(9, 3, 3, 3);
			userLabel3.MaximumRatio = 0.9F;
			userLabel3.Name = "userLabel3";
			userLabel3.Offset = new Point(1, 0);
			userLabel3.Padding = new Padding(0, 0, 0, 3);
			userLabel3.Size = new Size(70, 25);
			userLabel3.TabIndex = 32;
			userLabel3.Text = "Index & Aggregation";
			// 
			// utbIndex
			// 
			utbIndex.BackColor = SystemColors.Window;
			utbIndex.DefaultText = "";
			utbIndex.EditingTextBoxOffset = new Point(0, 1);
			utbIndex.Location = new Point(522, 30);
			utbIndex.Margin = new Padding(3, 1, 3, 1);
			utbIndex.Name = "utbIndex";
			utbIndex.ReadOnly = true;
			utbIndex.Shape = UserTextBox.ShapeType.InnerShadow;
			utbIndex.Size = new Size(45, 23);
			utbIndex.TabIndex = 10;
			// 
			// utbFrameStart
			// 
			utbFrameStart.BackColor = SystemColors.Window;
			utbFrameStart.DefaultText = "";
			utbFrameStart.EditingTextBoxOffset = new Point(0, 1);
			utbFrameStart.Location = new Point(754, 30);
			utbFrameStart.Margin = new Padding(3, 1, 3, 1);
			utbFrameStart.Name = "utbFrameStart";
			utbFrameStart.ReadOnly = true;
			utbFrameStart.Shape = UserTextBox.ShapeType.InnerShadow;
			utbFrameStart.Size = new Size(75, 23);
			utbFrameStart.TabIndex = 13;
			// 
			// utbFrameEnd
			// 
			utbFrameEnd.BackColor = SystemColors.Window;
			utbFrameEnd.DefaultText = "";
			utbFrameEnd.EditingTextBoxOffset = new Point(0, 1);
			utbFrameEnd.Location = new Point(833, 30);
			utbFrameEnd.Margin = new Padding(3, 1, 3, 1);
			utbFrameEnd.Name = "utbFrameEnd";
			utbFrameEnd.ReadOnly = true;
			utbFrameEnd.Shape = UserTextBox.ShapeType.InnerShadow;
			utbFrameEnd.Size = new Size(75, 23);
			utbFrameEnd.TabIndex = 14;
			// 
			// utbAggr
			// 
			utbAggr.BackColor = SystemColors.Window;
			utbAggr.DefaultText = "";
			utbAggr.EditingTextBoxOffset = new Point(0, 1);
			utbAggr.Location = new Point(571, 30);
			utbAggr.Margin = new Padding(3, 1, 3, 1);
			utbAggr.Name = "utbAggr";
			utbAggr.ReadOnly = true;
			utbAggr.Shape = UserTextBox.ShapeType.InnerShadow;
			utbAggr.Size = new Size(100, 23);
			utbAggr.TabIndex = 11;
			utbAggr.TextChanged += UtbAggr_TextChanged;
			// 
			// usCurrIPAddr
			// 
			usCurrIPAddr.BackColor = SystemColors.Window;
			usCurrIPAddr.DefaultText = "";
			usCurrIPAddr.EditingTextBoxOffset = new Point(0, 1);
			usCurrIPAddr.Location = new Point(94, 30);
			usCurrIPAddr.Margin = new Padding(3, 1, 3, 1);
			usCurrIPAddr.Name = "usCurrIPAddr";
			usCurrIPAddr.ReadOnly = true;
			usCurrIPAddr.Shape = UserTextBox.ShapeType.InnerShadow;
			usCurrIPAddr.Size = new Size(110, 23);
			usCurrIPAddr.TabIndex = 5;
			// 
			// userShape3
			// 
			userShape3.Alignment = StringAlignment.Near;
			userShape3.AllowNarrowSetWidth = true;
			userShape3.CustomObject = null;
			userShape3.Location = new Point(13, 30);
			userShape3.Name = "userShape3";
			userShape3.Offset = new Point(1, 0);
			userShape3.Shape = UserShape.ShapeType.LabelEmptyBackColor;
			userShape3.Size = new Size(75, 23);
			userShape3.TabIndex = 24;
			userShape3.Text = "IP Address";
			// 
			// ubClose
			// 
			ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			ubClose.BackColor = Color.White;
			ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			ubClose.IsContents = true;
			ubClose.Location = new Point(1116, 5);
			ubClose.Margin = new Padding(3, 1, 1, 1);
			ubClose.Name = "ubClose";
			ubClose.Size = new Size(16, 16);
			ubClose.TabIndex = 21;
			ubClose.TabStop = false;
			ubClose.Visible = false;
			ubClose.Click += UbClose_Click;
			// 
			// usRight
			// 
			usRight.Dock = DockStyle.Right;
			usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
			usRight.Location = new Point(1125, 24);
			usRight.Margin = new Padding(0);
			usRight.Name = "usRight";
			usRight.Size = new Size(10, 528);
			usRight.TabIndex = 23;
			// 
			// usLeft
			// 
			usLeft.Dock = DockStyle.Left;
			usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
			usLeft.Location = new Point(0, 24);
			usLeft.Margin = new Padding(0);
			usLeft.Name = "usLeft";
			usLeft.Size = new Size(10, 528);
			usLeft.TabIndex = 22;
			// 
			// usTop
			// 
			usTop.Alignment = StringAlignment.Near;
			usTop.BackColor = Color.White;
			usTop.Dock = DockStyle.Top;
			usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
			usTop.Location = new Point(0, 0);
			usTop.Margin = new Padding(0, 0, 0, 7);
			usTop.MaximumRatio = 0.95F;
			usTop.Name = "usTop";
			usTop.Offset = new Point(8, 0);
			usTop.Size = new Size(1135, 24);
			usTop.TabIndex = 20;
			usTop.Text = "Measured Data [Max/Min]";
			// 
			// pBottom
			// 
			pBottom.Controls.Add(usBottom);
			pBottom.Controls.Add(pAuto);
			pBottom.Controls.Add(cbAutoRefresh);
			pBottom.Dock = DockStyle.Bottom;
			pBottom.Location = new Point(0, 552);
			pBottom.Margin = new Padding(3, 7, 3, 3);
			pBottom.Name = "pBottom";
			pBottom.Padding = new Padding(12, 1, 12, 1);
			pBottom.Size = new Size(1135, 48);
			pBottom.TabIndex = 29;
			// 
			// usBottom
			// 
			usBottom.Alignment = StringAlignment.Far;
			usBottom.AllowNarrowSetWidth = true;
			usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
			usBottom.Dock = DockStyle.Bottom;
			usBottom.Font = new Font("Segoe UI", 8F);
			usBottom.ForeColor = Color.White;
			usBottom.Location = new Point(12, 32);
			usBottom.Margin = new Padding(0);
			usBottom.Name = "usBottom";
			usBottom.Offset = new Point(-1, 1);
			usBottom.Size = new Size(1111, 15);
			usBottom.TabIndex = 3;
			// 
			// pAuto
			// 
			pAuto.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			pAuto.Controls.Add(usReset);
			pAuto.Location = new Point(1022, 7);
			pAuto.Name = "pAuto";
			pAuto.Size = new Size(100, 22);
			pAuto.TabIndex = 19;
			// 
			// usReset
			// 
			usReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			usReset.ForeColor = Color.FromArgb(255, 255, 255);
			usReset.Image = null;
			usReset.ImagePadding = new Padding(0);
			usReset.Location = new Point(35, 0);
			usReset.Name = "usReset";
			usReset.Size = new Size(65, 22);
			usReset.TabIndex = 0;
			usReset.Text = "Refresh";
			usReset.Click += UbReset_Click;
			// 
			// cbAutoRefresh
			// 
			cbAutoRefresh.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			cbAutoRefresh.AutoSize = true;
			cbAutoRefresh.Checked = true;
			cbAutoRefresh.CheckState = CheckState.Checked;
			cbAutoRefresh.Font = new Font("Segoe UI", 8F);
			cbAutoRefresh.ForeColor = Color.White;
			cbAutoRefresh.Location = new Point(13, 6);
			cbAutoRefresh.Margin = new Padding(3, 5, 3, 3);
			cbAutoRefresh.MinimumSize = new Size(0, 23);
			cbAutoRefresh.Name = "cbAutoRefresh";
			cbAutoRefresh.Size = new Size(91, 23);
			cbAutoRefresh.TabIndex = 17;
			cbAutoRefresh.Text = "Auto-Polling";
			cbAutoRefresh.UseVisualStyleBackColor = true;
			cbAutoRefresh.CheckedChanged += CbAutoRefresh_CheckedChanged;
			// 
			// timRotate
			// 
			timRotate.Enabled = true;
			timRotate.Interval = 800;
			// 
			// ViewA2300MeasuredPeak
			// 
			AutoScaleMode = AutoScaleMode.None;
			BackColor = SystemColors.Window;
			Controls.Add(usExpandAll);
			Controls.Add(usCollapseAll);
			Controls.Add(userLabel5);
			Controls.Add(userLabel4);
			Controls.Add(userLabel3);
			Controls.Add(pMcu);
			Controls.Add(utbIndex);
			Controls.Add(utbFrameStart);
			Controls.Add(utbFrameEnd);
			Controls.Add(utbAggr);
			Controls.Add(usCurrIPAddr);
			Controls.Add(pBody);
			Controls.Add(cboAggrSelection);
			Controls.Add(userShape3);
			Controls.Add(ubClose);
			Controls.Add(usRight);
			Controls.Add(usLeft);
			Controls.Add(usTop);
			Controls.Add(pBottom);
			Controls.Add(usWarning);
			Font = new Font("Segoe UI", 9F);
			Name = "ViewA2300MeasuredPeak";
			Size = new Size(1135, 600);
			pBody.ResumeLayout(false);
			pBody.PerformLayout();
			pSubunits.ResumeLayout(false);
			pSubunits.PerformLayout();
			pMcu.ResumeLayout(false);
			pBottom.ResumeLayout(false);
			pBottom.PerformLayout();
			pAuto.ResumeLayout(false);
			ResumeLayout(false);
		}

		// Classes
		internal class Comparer : IEqualityComparer<ISubunitPeak>
		{
			public Boolean Equals(ISubunitPeak x, ISubunitPeak y)
			{
				// Two nulls count as equal; otherwise views are equal when both SubunitID and
				// SubunitType match, whatever their instances.
				if (x == null && y == null) return true;
				else if (x == null || y == null) return false;
				else if (x.SubunitID != y.SubunitID) return false;
				else if (x.SubunitType != y.SubunitType) return false;
				else return true;
			}
			public Int32 GetHashCode(ISubunitPeak obj)
			{
				// Combines the same two fields Equals compares, so equal views hash alike.
				return obj.SubunitID.GetHashCode() ^ obj.SubunitType.GetHashCode();
			}
		}
	}
}
