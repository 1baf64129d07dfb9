/*
 * Polls one device address for an event summary and shows it as a main subview plus per-unit
 * subviews, paged five units at a time. AssignMany sets the address and resets the panels.
 * RefreshMany is called by the one-second timer, the Refresh button and facade events; it has
 * WatchableHandler run GetLambda and passes the result to RefreshManyOnComplete, which rebuilds
 * the toggles, the pages and the subviews. _listChecked holds the selected unit IDs, with 0
 * standing for the main subview, and the toggle, focus, page and dispose handlers all share it.
 * _isRunning blocks a new refresh until the previous completion has finished.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Main.Summary;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Modbus.A2700.Unit.Summary;
using LanvoNix.Presentation.A2700;
using LanvoNix.View.Handler;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Summary
{
	[ToolboxItem(false)]
	public class SumEventView : UserControl, IPollable
	{
		// ===[ CONSTRUCTORS ]=====================================================

		public SumEventView()
		{
			// Initialize.
			InitializeComponent();
			
			// Register events to Facade.
			_facade.PageChanged += Facade_PageChanged;
			// These handlers change _listChecked or _currentPage, and they refresh at once only
			// while the timer is stopped.
			_facade.RequestFocus += Facade_RequestFocus;
			_facade.RequestToggle += Facade_RequestToggle;

			// Instantiate the asynchronous mechanism.
			pAuto.Enabled = !cbAutoRefresh.Checked;
			// The designer starts cbAutoRefresh checked, so polling begins with the timer on and
			// the manual Refresh panel disabled; the two always take opposite states.
			timUpdate.Enabled = cbAutoRefresh.Checked;
		}


		// ===[ BackEnd ]==========================================================

		// --- Fields ---

		private readonly object _syncObject = new object();

		/// <summary>
		/// Builds the toggle and page controls and raises the page, focus and toggle events handled
		/// below.
		/// </summary>
		private readonly BizFacade _facade = new BizFacade();

		private string _address;
		/// <summary>
		/// Selected subunit IDs, where 0 is the main subview; AssignMany resets the list to { 0 }.
		/// </summary>
		private List<ushort> _listChecked = new List<ushort>();
		private int _count;
		/// <summary>
		/// Zero-based page index into the checked non-zero IDs, five per page.
		/// </summary>
		private int _currentPage;
		/// <summary>
		/// Makes the first completion after an address change mark every reported unit as checked.
		/// </summary>
		private bool _isFirst;

		private bool _isRunning;


		// --- Implement IPollable ---

		public bool AssignMany(string singleAddress, List<string> addressList)
		{
			// An unchanged address returns false without touching the panels; a null address while
			// _address is still null also lands here.
			if (_address == singleAddress) return false;

			usCurrIPAddr.Text = _address = singleAddress ?? string.Empty;

			while (flpSubunits.Controls.Count > 0) flpSubunits.Controls[0].Dispose();
			while (flpController.Controls.Count > 0) flpController.Controls[0].Dispose();
			// Disposing a control removes it from its parent's collection, which is what lets the
			// loops above terminate.
			flpSubunits.Controls.Clear();
			flpController.Controls.Clear();

			// Add all unit toggle control.
			Control toggleAll = _facade.CreateToggleAll(flpController.Width);
			flpController.Controls.Add(toggleAll);

			// Reset after the disposals, because View_Disposed removed the disposed subviews' IDs
			// from the old list.
			_isFirst = true;
			_listChecked = new List<ushort>() { 0 };

			return true;
		}


		public void ApplyMany(List<string> ipAddrApply = null)
		{
		}


		public void RefreshMany()
		{
			if (_isRunning) return;

			var listAddress = new List<string> { (_address == null) ? null : _address };

			lock (_syncObject)
			{
				// Runs synchronously on the caller's thread, so the flag is set and the button
				// disabled before the refresh starts.
				new Task(() => { _isRunning = true; usReset.Enabled = false; }).RunSynchronously();
				// GetLambda runs against the address, and RefreshManyOnComplete receives the
				// elapsed time and the list of results.
				WatchableHandler.From(DaldadexType.A2700, 0)
					.Refresh(listAddress, GetLambda, RefreshManyOnComplete, true);
			}
		}


		private void RefreshManyOnComplete(TimeSpan ts, List<SumEventStuff> list)
		{
			// Keeps the status line unchanged when no data arrived, while the finally block still
			// re-enables the Refresh button and clears _isRunning.
			bool isEarlyReturn = false;
			try
			{
				// Sanity check.
				if (!(list.Count > 0)) { isEarlyReturn = true; return; }
				SumEventStuff stuff = list.ElementAtOrDefault(0);
				if (stuff == null) { isEarlyReturn = true; return; }

				if (_isFirst)
				{
					_isFirst = false;
					// Example: units 3 and 5 reported on first pass give _listChecked = { 0, 3, 5
					// }.
					_listChecked.AddRange(stuff.Units.Select(f => f.SubunitID));
				}

				lock (_syncObject)
				{
					var listUnitID = stuff.Units.Select(f => f.SubunitID).ToList();
					// Puts ID 0 first so the toggle list offers the main subview ahead of the
					// units.
					listUnitID.Insert(0, 0);
					_facade.UpdateToggles(flpController, _listChecked, listUnitID, null, 120, 2);
					// Passed by ref so the facade can move _currentPage, for instance when fewer
					// pages remain.
					_facade.UpdatePages(flpPage, _listChecked, ref _currentPage);
				}

				// Creates an empty list of the anonymous type so later Add calls share that type.
				var listValue = Enumerable.Repeat(new { View = (Control)null, Index = (ushort)0 }, 0).ToList();
				
				// Update subview main.
				if (_listChecked.Contains(0))
				{
					var tuple = CreateMain(stuff.Main);
					listValue.Add(new { View = tuple.Item1, Index = tuple.Item2 });
				}

				// Update subview PCs.
				List<ushort> listIDs = _listChecked.Where(f => f != 0)
					.OrderBy(f => f).Skip(_currentPage * 5).Take(5).ToList();
				// Separate counters let each subview kind reuse its own n-th existing control.
				int countPC = 0;
				int countACB = 0;
				// Example: checked IDs 3, 5, 7, 9, 11, 13 on page 1 skip five and leave only 13.
				foreach (var id in listIDs)
				{
					var stuffSub = stuff.Units.FirstOrDefault(f => f.SubunitID == id);
					// Checked IDs the device no longer reports get no subview.
					if (stuffSub == null) continue;
					Tuple<Control, ushort> created;
					switch (stuffSub.ModuleTypeP)
					{
						case ModuleTypeP.A2750PC_ACB: created = CreateModuleACB(countACB++, stuffSub); break;
						default: created = CreateModulePC(countPC++, stuffSub); break;
					}
					listValue.Add(new { View = created.Item1, Index = created.Item2 });
				}
				// Subviews not reused this pass are disposed with the handler detached first, so
				// their IDs stay in _listChecked for other pages.
				var listLefts = flpSubunits.Controls.OfType<Control>().Except(listValue.Select(f => f.View)).Reverse().ToList();
				foreach (var left in listLefts)
				{
					left.Disposed -= View_Disposed;
					left.Dispose();
				}

				// Apply ordering.
				var listOrders = listValue.OrderBy(f => f.Index).Select((f, i) => new { f.View, f.Index, Order = i }).ToList();
				// Orders by SubunitID, so main (0) comes first and units follow in ascending ID.
				foreach (var order in listOrders) flpSubunits.Controls.SetChildIndex(order.View, order.Order);
			}
			catch
			{
			}
			finally
			{
				// The counter counts every completion, early returns included.
				_count++;
				if (!isEarlyReturn) usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);
				usReset.Enabled = true;
				usReset.Focus();
				// Cleared last so the next RefreshMany may start.
				_isRunning = false;
			}
		}


		private Tuple<Control, ushort> CreateMain(StuffMainSummaryEvent sub)
		{
			// Only one main subview exists; it is reused when present.
			var view = flpSubunits.Controls.OfType<SumEventSubviewMain>().FirstOrDefault();
			if (view != null)
			{
				view.SubunitID = 0;
				view.Visible = true;
				view.Apply(sub);

				return Tuple.Create((Control)view, view.SubunitID);
			}
			else
			{
				view = new SumEventSubviewMain { SubunitID = 0 };
				view.Disposed += View_Disposed;
				flpSubunits.Controls.Add(view);
				view.Apply(sub);

				return Tuple.Create((Control)view, view.SubunitID);
			}
		}


		private Tuple<Control, ushort> CreateModulePC(int order, StuffUnitSummaryEvent sub)
		{
			// The order-th PC unit on this page reuses the order-th existing PC subview; when none
			// is there, a new one is appended.
			var view = flpSubunits.Controls.OfType<SumEventSubviewPC>().ElementAtOrDefault(order);
			if (view != null)
			{
				view.Visible = true;
				view.Apply(sub);
				view.Assign(_address);

				return Tuple.Create((Control)view, view.SubunitID);
			}
			else
			{
				view = new SumEventSubviewPC();
				view.Disposed += View_Disposed;
				flpSubunits.Controls.Add(view);
				view.Apply(sub);
				view.Assign(_address);

				return Tuple.Create((Control)view, view.SubunitID);
			}
		}


		private Tuple<Control, ushort> CreateModuleACB(int order, StuffUnitSummaryEvent sub)
		{
			// Same reuse scheme as CreateModulePC, counted separately for ACB subviews.
			var view = flpSubunits.Controls.OfType<SumEventSubviewPCACB>().ElementAtOrDefault(order);
			if (view != null)
			{
				view.Visible = true;
				view.Apply(sub);
				view.Assign(_address);

				return Tuple.Create((Control)view, view.SubunitID);
			}
			else
			{
				view = new SumEventSubviewPCACB();
				view.Disposed += View_Disposed;
				flpSubunits.Controls.Add(view);
				view.Apply(sub);
				view.Assign(_address);

				return Tuple.Create((Control)view, view.SubunitID);
			}
		}


		/* --- Backend Lambda ---- */

		private SumEventStuff GetLambda(ModbusTcpClient d)
		{
			// Builds one result from two reads on the connection handed in by WatchableHandler.
			var agent = new A2700Summary(d);

			return new SumEventStuff()
			{
				Main = agent.GetMainSummaryEvent(),
				Units = agent.GetUnitSummaryEventList()
			};
		}


		// --- Events Handling ---

		private void UsReset_Click(object sender, EventArgs e)
		{
			RefreshMany();
		}


		private void UbClose_Click(object sender, EventArgs e)
		{
			// Sanity check.
			var panel = this.Parent as Panel;
			// Closing only works when the view sits directly in a Panel.
			if (panel == null) return;

			lock (_syncObject)
			{
				panel.Controls.Remove(this);
				// Taken under the same lock as RefreshMany, so a refresh does not start while the
				// view is being removed.
				this.Dispose();
			}
		}


		private void TimUpdate_Tick(object sender, EventArgs e)
		{
			RefreshMany();
		}


		private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
		{
			timUpdate.Enabled = cbAutoRefresh.Checked;
			pAuto.Enabled = !cbAutoRefresh.Checked;
		}


		/* --- Facade Event Handling ---- */

		private void Facade_RequestToggle(object sender, FacadeToggleEventArgs e)
		{
			// Sanity check.
			if (e.Indice == null || !e.Indice.Any()) return;

			lock (_syncObject)
			{
				// Checking appends IDs as given, while unchecking removes every copy of each ID.
				if ( e.Checked) _listChecked.AddRange(e.Indice);
				else _listChecked.RemoveAll(f => e.Indice.Contains(f));
			}

			// With auto polling on, the next tick picks up the change.
			if (!timUpdate.Enabled) RefreshMany();
		}


		private void Facade_RequestFocus(object sender, FacadeIndexEventArgs e)
		{
			int order, page;
			// Returns the position of the unit among the checked IDs and its page through out; a
			// negative order means there is nothing to focus.
			order = _facade.GetOrderOfFocus(e.Index, _listChecked, out page);

			// Sanity check.
			if (order < 0) return;
			
			_currentPage = page;
			_facade.DoFocus(pSubunits, flpSubunits, order);
			if (!timUpdate.Enabled) RefreshMany();
		}


		private void Facade_PageChanged(object sender, FacadeIndexEventArgs e)
		{
			_currentPage = e.Index;
			if (!timUpdate.Enabled) RefreshMany();
		}


		private void View_Disposed(object sender, EventArgs e)
		{
			// Removes the disposed subview's ID from _listChecked when it matches as a main or PC
			// subview; other senders are ignored.
			switch (sender)
			{
				case SumEventSubviewMain main: _listChecked.Remove(main.SubunitID); break;
				case SumEventSubviewPC pc: _listChecked.Remove(pc.SubunitID); break;
				default: break;
			}
		}


		// --- Events Controller ---

		#region IsUserDisposable

		private bool _isUserDisposable;
		public bool IsUserDisposable
		{
			get { return _isUserDisposable; }
			// The close button is shown only while the view may be closed by the user.
			set { _isUserDisposable = value; ubClose.Visible = value; }
		}

		#endregion


		// ---[ GUI ]==============================================================

		#region BackGround Support Codes

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion


		#region Component Designer

		private System.ComponentModel.IContainer components = null;

		private LanvoNix.Presentation.UserSideDock usLeft;
		private LanvoNix.Presentation.UserSideDock usRight;
		private LanvoNix.Presentation.UserButtonExit ubClose;
		private LanvoNix.Presentation.A2700.UserPanel pSubunits;
		private System.Windows.Forms.FlowLayoutPanel flpSubunits;
		private System.Windows.Forms.Panel pBody;
		private System.Windows.Forms.FlowLayoutPanel flpMinimized;
		private LanvoNix.Presentation.UserShape uCurrIPAddr;
		private LanvoNix.Presentation.UserTextBox usCurrIPAddr;
		private LanvoNix.Presentation.UserMenuTitle usTop;
		private LanvoNix.Presentation.A2700.PanelTrail pBottom;
		private LanvoNix.Presentation.UserShape usBottom;
		private System.Windows.Forms.FlowLayoutPanel flpPage;
		private LanvoNix.Presentation.UserShape usPageHeader;
		private System.Windows.Forms.CheckBox cbAutoRefresh;
		private System.Windows.Forms.Panel pAuto;
		private LanvoNix.Presentation.UserButtonTrail usReset;
		/// <summary>
		/// Ticks every 1000 ms while auto polling is checked, calling RefreshMany.
		/// </summary>
		private System.Windows.Forms.Timer timUpdate;
		private System.Windows.Forms.FlowLayoutPanel flpController;
		private LanvoNix.Presentation.UserGroupLabel usTitleDI;

		/// <summary>
		/// Layout: subviews flow in flpSubunits inside the scrolling pSubunits, toggles sit in
		/// flpController on the left, and flpPage starts hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pBody = new System.Windows.Forms.Panel();
			this.pSubunits = new LanvoNix.Presentation.A2700.UserPanel();
			this.flpSubunits = new System.Windows.Forms.FlowLayoutPanel();
			this.flpMinimized = new System.Windows.Forms.FlowLayoutPanel();
			this.flpPage = new System.Windows.Forms.FlowLayoutPanel();
			this.usPageHeader = new LanvoNix.Presentation.UserShape();
			this.timUpdate = new System.Windows.Forms.Timer(this.components);
			this.flpController = new System.Windows.Forms.FlowLayoutPanel();
			this.usTitleDI = new LanvoNix.Presentation.UserGroupLabel();
			this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
			this.ubClose = new LanvoNix.Presentation.UserButtonExit();
			this.usRight = new LanvoNix.Presentation.UserSideDock();
			this.usLeft = new LanvoNix.Presentation.UserSideDock();
			this.uCurrIPAddr = new LanvoNix.Presentation.UserShape();
			this.usTop = new LanvoNix.Presentation.UserMenuTitle();
			this.pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
			this.pAuto = new System.Windows.Forms.Panel();
			this.usReset = new LanvoNix.Presentation.UserButtonTrail();
			this.cbAutoRefresh = new System.Windows.Forms.CheckBox();
			this.usBottom = new LanvoNix.Presentation.UserShape();
			this.pBody.SuspendLayout();
			this.pSubunits.SuspendLayout();
			this.flpPage.SuspendLayout();
			this.pBottom.SuspendLayout();
			this.pAuto.SuspendLayout();
			this.SuspendLayout();
			// 
			// pBody
			// 
			this.pBody.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
			| System.Windows.Forms.AnchorStyles.Right;
			this.pBody.Controls.Add(this.pSubunits);
			this.pBody.Controls.Add(this.flpMinimized);
			this.pBody.Location = new System.Drawing.Point(142, 59);
			this.pBody.Margin = new System.Windows.Forms.Padding(0, 6, 6, 6);
			this.pBody.Name = "pBody";
			this.pBody.Size = new System.Drawing.Size(648, 484);
			this.pBody.TabIndex = 11;
			// 
			// pSubunits
			// 
			this.pSubunits.AutoScroll = true;
			this.pSubunits.Controls.Add(this.flpSubunits);
			this.pSubunits.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pSubunits.Location = new System.Drawing.Point(0, 0);
			this.pSubunits.Name = "pSubunits";
			this.pSubunits.Size = new System.Drawing.Size(648, 484);
			this.pSubunits.TabIndex = 1;
			// 
			// flpSubunits
			// 
			this.flpSubunits.AutoSize = true;
			this.flpSubunits.Dock = System.Windows.Forms.DockStyle.Top;
			this.flpSubunits.Location = new System.Drawing.Point(0, 0);
			this.flpSubunits.Name = "flpSubunits";
			this.flpSubunits.Size = new System.Drawing.Size(648, 0);
			this.flpSubunits.TabIndex = 0;
			// 
			// flpMinimized
			// 
			this.flpMinimized.AutoSize = true;
			this.flpMinimized.Dock = System.Windows.Forms.DockStyle.Top;
			this.flpMinimized.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.flpMinimized.Location = new System.Drawing.Point(0, 0);
			this.flpMinimized.Name = "flpMinimized";
			this.flpMinimized.Size = new System.Drawing.Size(648, 0);
			this.flpMinimized.TabIndex = 0;
			// 
			// flpPage
			// 
			this.flpPage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.flpPage.Controls.Add(this.usPageHeader);
			this.flpPage.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.flpPage.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.flpPage.Location = new System.Drawing.Point(470, 33);
			this.flpPage.Name = "flpPage";
			this.flpPage.Padding = new System.Windows.Forms.Padding(0, 0, 18, 0);
			this.flpPage.Size = new System.Drawing.Size(320, 20);
			this.flpPage.TabIndex = 5;
			this.flpPage.Visible = false;
			// 
			// usPageHeader
			// 
			this.usPageHeader.AllowNarrowSetWidth = true;
			this.usPageHeader.BorderCorner = 0;
			this.usPageHeader.CustomObject = null;
			this.usPageHeader.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.usPageHeader.Location = new System.Drawing.Point(256, 1);
			this.usPageHeader.Margin = new System.Windows.Forms.Padding(1);
			this.usPageHeader.Name = "usPageHeader";
			this.usPageHeader.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usPageHeader.Size = new System.Drawing.Size(45, 18);
			this.usPageHeader.TabIndex = 0;
			this.usPageHeader.Text = "Pages";
			// 
			// timUpdate
			// 
			this.timUpdate.Interval = 1000;
			this.timUpdate.Tick += new System.EventHandler(this.TimUpdate_Tick);
			// 
			// flpController
			// 
			this.flpController.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)));
			this.flpController.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.flpController.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.flpController.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
			this.flpController.Location = new System.Drawing.Point(12, 91);
			this.flpController.Margin = new System.Windows.Forms.Padding(6, 0, 6, 6);
			this.flpController.Name = "flpController";
			this.flpController.Size = new System.Drawing.Size(120, 452);
			this.flpController.TabIndex = 10;
			// 
			// usTitleDI
			// 
			this.usTitleDI.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleDI.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleDI.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleDI.Location = new System.Drawing.Point(12, 59);
			this.usTitleDI.Margin = new System.Windows.Forms.Padding(6, 6, 6, 0);
			this.usTitleDI.Name = "usTitleDI";
			this.usTitleDI.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleDI.Size = new System.Drawing.Size(120, 32);
			this.usTitleDI.TabIndex = 7;
			this.usTitleDI.Text = "Units";
			// 
			// usCurrIPAddr
			// 
			this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
			this.usCurrIPAddr.DefaultText = "";
			this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.usCurrIPAddr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
			this.usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
			this.usCurrIPAddr.Name = "usCurrIPAddr";
			this.usCurrIPAddr.ReadOnly = true;
			this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
			this.usCurrIPAddr.TabIndex = 4;
			// 
			// ubClose
			// 
			this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
			this.ubClose.IsContents = true;
			this.ubClose.Location = new System.Drawing.Point(783, 4);
			this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ubClose.Name = "ubClose";
			this.ubClose.Size = new System.Drawing.Size(16, 16);
			this.ubClose.TabIndex = 1;
			this.ubClose.TabStop = false;
			this.ubClose.Visible = false;
			this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
			// 
			// usRight
			// 
			this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
			this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
			this.usRight.Location = new System.Drawing.Point(792, 24);
			this.usRight.Margin = new System.Windows.Forms.Padding(0);
			this.usRight.Name = "usRight";
			this.usRight.Size = new System.Drawing.Size(10, 528);
			this.usRight.TabIndex = 6;
			// 
			// usLeft
			// 
			this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
			this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
			this.usLeft.Location = new System.Drawing.Point(0, 24);
			this.usLeft.Margin = new System.Windows.Forms.Padding(0);
			this.usLeft.Name = "usLeft";
			this.usLeft.Size = new System.Drawing.Size(10, 528);
			this.usLeft.TabIndex = 2;
			// 
			// uCurrIPAddr
			// 
			this.uCurrIPAddr.Alignment = System.Drawing.StringAlignment.Near;
			this.uCurrIPAddr.AllowNarrowSetWidth = true;
			this.uCurrIPAddr.CustomObject = null;
			this.uCurrIPAddr.Location = new System.Drawing.Point(13, 30);
			this.uCurrIPAddr.Name = "uCurrIPAddr";
			this.uCurrIPAddr.Offset = new System.Drawing.Point(1, 0);
			this.uCurrIPAddr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
			this.uCurrIPAddr.Size = new System.Drawing.Size(75, 23);
			this.uCurrIPAddr.TabIndex = 3;
			this.uCurrIPAddr.Text = "IP Address";
			// 
			// usTop
			// 
			this.usTop.Alignment = System.Drawing.StringAlignment.Near;
			this.usTop.BackColor = System.Drawing.Color.White;
			this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
			this.usTop.Location = new System.Drawing.Point(0, 0);
			this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.usTop.MaximumRatio = 0.95F;
			this.usTop.Name = "usTop";
			this.usTop.Offset = new System.Drawing.Point(12, 0);
			this.usTop.Size = new System.Drawing.Size(802, 24);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "Events — Summary";
			// 
			// pBottom
			// 
			this.pBottom.Controls.Add(this.pAuto);
			this.pBottom.Controls.Add(this.cbAutoRefresh);
			this.pBottom.Controls.Add(this.usBottom);
			this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pBottom.Location = new System.Drawing.Point(0, 552);
			this.pBottom.Name = "pBottom";
			this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
			this.pBottom.Size = new System.Drawing.Size(802, 48);
			this.pBottom.TabIndex = 12;
			// 
			// pAuto
			// 
			this.pAuto.Controls.Add(this.usReset);
			this.pAuto.Dock = System.Windows.Forms.DockStyle.Right;
			this.pAuto.Location = new System.Drawing.Point(725, 1);
			this.pAuto.Name = "pAuto";
			this.pAuto.Size = new System.Drawing.Size(65, 31);
			this.pAuto.TabIndex = 2;
			// 
			// usReset
			// 
			this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.usReset.Image = null;
			this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
			this.usReset.Location = new System.Drawing.Point(0, 6);
			this.usReset.Name = "usReset";
			this.usReset.Size = new System.Drawing.Size(65, 22);
			this.usReset.TabIndex = 0;
			this.usReset.Text = "Refresh";
			this.usReset.Click += new System.EventHandler(this.UsReset_Click);
			// 
			// cbAutoRefresh
			// 
			this.cbAutoRefresh.Checked = true;
			this.cbAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbAutoRefresh.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.cbAutoRefresh.ForeColor = System.Drawing.Color.White;
			this.cbAutoRefresh.Location = new System.Drawing.Point(12, 7);
			this.cbAutoRefresh.Name = "cbAutoRefresh";
			this.cbAutoRefresh.Size = new System.Drawing.Size(150, 23);
			this.cbAutoRefresh.TabIndex = 1;
			this.cbAutoRefresh.Text = "Auto Polling ( 1000 msec )";
			this.cbAutoRefresh.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.cbAutoRefresh.UseCompatibleTextRendering = true;
			this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.CbAutoRefresh_CheckedChanged);
			// 
			// usBottom
			// 
			this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
			this.usBottom.AllowNarrowSetWidth = true;
			this.usBottom.BorderCorner = 0;
			this.usBottom.CustomObject = null;
			this.usBottom.DefaultText = "";
			this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.usBottom.ForeColor = System.Drawing.Color.White;
			this.usBottom.Location = new System.Drawing.Point(12, 32);
			this.usBottom.Margin = new System.Windows.Forms.Padding(0);
			this.usBottom.Name = "usBottom";
			this.usBottom.Offset = new System.Drawing.Point(-1, 1);
			this.usBottom.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usBottom.Size = new System.Drawing.Size(778, 15);
			this.usBottom.TabIndex = 3;
			// 
			// SumEventView
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.flpController);
			this.Controls.Add(this.usTitleDI);
			this.Controls.Add(this.flpPage);
			this.Controls.Add(this.usCurrIPAddr);
			this.Controls.Add(this.pBody);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usRight);
			this.Controls.Add(this.usLeft);
			this.Controls.Add(this.uCurrIPAddr);
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.pBottom);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Name = "SumEventView";
			this.Size = new System.Drawing.Size(802, 600);
			this.pBody.ResumeLayout(false);
			this.pBody.PerformLayout();
			this.pSubunits.ResumeLayout(false);
			this.pSubunits.PerformLayout();
			this.flpPage.ResumeLayout(false);
			this.pBottom.ResumeLayout(false);
			this.pAuto.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
