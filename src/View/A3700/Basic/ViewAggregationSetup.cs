/*
 * A WinForms user control edits the aggregation settings of one or more A3700 devices reached over
 * Modbus TCP. There are five groups, numbered 11 to 15, each with a source, a period and a shift
 * offset, plus one default source. The constructor binds each editor and its row label to a field
 * of the shared _info model. AssignMany stores the target addresses, and Apply, Refresh and
 * Compare then pass that list and _info to a WatchableHandler. The handler reads each device
 * through GetLambda and writes through SetLambda. Each operation disables its button and shows the
 * spinner first, and its completion callback restores them and writes the status line.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700.Basic
{
	/// <summary>
	/// Keeps the control out of the designer toolbox.
	/// </summary>
	[ToolboxItem(false)]
	public class ViewAggregationSetup : UserControl, IPollable, IBackup<WatchAggregationSetup, StuffAggregationSetup>, IDisposable
	{
		#region Constructor

		/// <summary>
		/// InitializeComponent must run first, because every control field below is null until it
		/// has created them.
		/// </summary>
		public ViewAggregationSetup()
		{
			InitializeComponent();

			// Init ComboBox.
			comboBox1.InitializeEnums<AggregationSource>(f => f.ToDisplayString());
			comboBox4.InitializeEnums<AggregationSource>(f => f.ToDisplayString());
			comboBox7.InitializeEnums<AggregationSource>(f => f.ToDisplayString());
			comboBox10.InitializeEnums<AggregationSource>(f => f.ToDisplayString());
			comboBox13.InitializeEnums<AggregationSource>(f => f.ToDisplayString());
			comboBox16.InitializeEnums<AggregationSource>(f => f.ToDisplayString());

			// Bind data.
			comboBox1.AddBindingWithEvents(f => f.SelectedValue, _info.Aggregation11Source, i => i.Parameter);
			comboBox4.AddBindingWithEvents(f => f.SelectedValue, _info.Aggregation12Source, i => i.Parameter);
			comboBox7.AddBindingWithEvents(f => f.SelectedValue, _info.Aggregation13Source, i => i.Parameter);
			comboBox10.AddBindingWithEvents(f => f.SelectedValue, _info.Aggregation14Source, i => i.Parameter);
			comboBox13.AddBindingWithEvents(f => f.SelectedValue, _info.Aggregation15Source, i => i.Parameter);
			// comboBox16 is bound to DefaultAggregation, while the other five combo boxes follow
			// the groups 11 to 15 in order.
			comboBox16.AddBindingWithEvents(f => f.SelectedValue, _info.DefaultAggregation, i => i.Parameter);

			// Range handed to the parser for the period boxes, which the designer labels [sec];
			// 86400 is 24 × 60 × 60, one day.
			var providerUint = new ProviderUint(0, 86400);
			userTextBoxSplit2.AddBindingWithEvents(f => f.Text, _info.Aggregation11Period, i => i.Parameter, providerUint);
			userTextBoxSplit5.AddBindingWithEvents(f => f.Text, _info.Aggregation12Period, i => i.Parameter, providerUint);
			userTextBoxSplit8.AddBindingWithEvents(f => f.Text, _info.Aggregation13Period, i => i.Parameter, providerUint);
			userTextBoxSplit11.AddBindingWithEvents(f => f.Text, _info.Aggregation14Period, i => i.Parameter, providerUint);
			userTextBoxSplit14.AddBindingWithEvents(f => f.Text, _info.Aggregation15Period, i => i.Parameter, providerUint);

			// Range for the shift-offset boxes, labelled [min]; 1439 is 24 × 60 − 1, the last
			// minute of a day.
			var providerInt = new ProviderUshort(0, 1439);
			userTextBoxSplit3.AddBindingWithEvents(f => f.Text, _info.Aggregation11ShiftOffset, i => i.Parameter, providerInt);
			userTextBoxSplit6.AddBindingWithEvents(f => f.Text, _info.Aggregation12ShiftOffset, i => i.Parameter, providerInt);
			userTextBoxSplit9.AddBindingWithEvents(f => f.Text, _info.Aggregation13ShiftOffset, i => i.Parameter, providerInt);
			userTextBoxSplit12.AddBindingWithEvents(f => f.Text, _info.Aggregation14ShiftOffset, i => i.Parameter, providerInt);
			userTextBoxSplit15.AddBindingWithEvents(f => f.Text, _info.Aggregation15ShiftOffset, i => i.Parameter, providerInt);

			// Change BackColor Depends on Update.
			comboBox1.AddBindingWithEvents(f => f.BackColor, _info.Aggregation11Source, f => f.BackColor);
			comboBox4.AddBindingWithEvents(f => f.BackColor, _info.Aggregation12Source, f => f.BackColor);
			comboBox7.AddBindingWithEvents(f => f.BackColor, _info.Aggregation13Source, f => f.BackColor);
			comboBox10.AddBindingWithEvents(f => f.BackColor, _info.Aggregation14Source, f => f.BackColor);
			comboBox13.AddBindingWithEvents(f => f.BackColor, _info.Aggregation15Source, f => f.BackColor);
			comboBox16.AddBindingWithEvents(f => f.BackColor, _info.DefaultAggregation, f => f.BackColor);

			// Each editor's BackColor follows the BackColor of the _info field it edits, alongside
			// its value binding.
			userTextBoxSplit2.AddBindingWithEvents(f => f.BackColor, _info.Aggregation11Period, f => f.BackColor);
			userTextBoxSplit5.AddBindingWithEvents(f => f.BackColor, _info.Aggregation12Period, f => f.BackColor);
			userTextBoxSplit8.AddBindingWithEvents(f => f.BackColor, _info.Aggregation13Period, f => f.BackColor);
			userTextBoxSplit11.AddBindingWithEvents(f => f.BackColor, _info.Aggregation14Period, f => f.BackColor);
			userTextBoxSplit14.AddBindingWithEvents(f => f.BackColor, _info.Aggregation15Period, f => f.BackColor);

			userTextBoxSplit3.AddBindingWithEvents(f => f.BackColor, _info.Aggregation11ShiftOffset, f => f.BackColor);
			userTextBoxSplit6.AddBindingWithEvents(f => f.BackColor, _info.Aggregation12ShiftOffset, f => f.BackColor);
			userTextBoxSplit9.AddBindingWithEvents(f => f.BackColor, _info.Aggregation13ShiftOffset, f => f.BackColor);
			userTextBoxSplit12.AddBindingWithEvents(f => f.BackColor, _info.Aggregation14ShiftOffset, f => f.BackColor);
			userTextBoxSplit15.AddBindingWithEvents(f => f.BackColor, _info.Aggregation15ShiftOffset, f => f.BackColor);

			// Each label mirrors the BackColor of the same field as the editor beside it, so a
			// row's caption and input change colour together; for example, userShape1 "Aggr. 11
			// Source" pairs with comboBox1.
			userShape1.AddBindingWithEvents(f => f.BackColor, _info.Aggregation11Source, i => i.BackColor, useLink: true);
			userShape2.AddBindingWithEvents(f => f.BackColor, _info.Aggregation11Period, i => i.BackColor, useLink: true);
			userShape3.AddBindingWithEvents(f => f.BackColor, _info.Aggregation11ShiftOffset, i => i.BackColor, useLink: true);
			userShape4.AddBindingWithEvents(f => f.BackColor, _info.Aggregation12Source, i => i.BackColor, useLink: true);
			userShape5.AddBindingWithEvents(f => f.BackColor, _info.Aggregation12Period, i => i.BackColor, useLink: true);
			userShape6.AddBindingWithEvents(f => f.BackColor, _info.Aggregation12ShiftOffset, i => i.BackColor, useLink: true);
			userShape7.AddBindingWithEvents(f => f.BackColor, _info.Aggregation13Source, i => i.BackColor, useLink: true);
			userShape8.AddBindingWithEvents(f => f.BackColor, _info.Aggregation13Period, i => i.BackColor, useLink: true);
			userShape9.AddBindingWithEvents(f => f.BackColor, _info.Aggregation13ShiftOffset, i => i.BackColor, useLink: true);
			userShape10.AddBindingWithEvents(f => f.BackColor, _info.Aggregation14Source, i => i.BackColor, useLink: true);
			userShape11.AddBindingWithEvents(f => f.BackColor, _info.Aggregation14Period, i => i.BackColor, useLink: true);
			userShape12.AddBindingWithEvents(f => f.BackColor, _info.Aggregation14ShiftOffset, i => i.BackColor, useLink: true);
			userShape13.AddBindingWithEvents(f => f.BackColor, _info.Aggregation15Source, i => i.BackColor, useLink: true);
			userShape14.AddBindingWithEvents(f => f.BackColor, _info.Aggregation15Period, i => i.BackColor, useLink: true);
			userShape15.AddBindingWithEvents(f => f.BackColor, _info.Aggregation15ShiftOffset, i => i.BackColor, useLink: true);
			userShape16.AddBindingWithEvents(f => f.BackColor, _info.DefaultAggregation, i => i.BackColor, useLink: true);
		}

		#endregion

		#region Public

		/// <summary>
		/// Addresses last stored by AssignMany; Refresh, Compare and a parameterless Apply all run
		/// against this list.
		/// </summary>
		protected List<string> _lastIPAddress = new List<string>();
		/// <summary>
		/// Shared by Apply, Refresh, Compare and the close handler, so one of them holds it at a
		/// time.
		/// </summary>
		private object _syncObject = new object();
		/// <summary>
		/// Model bound to every editor; the handler fills it on reads and takes values from it on
		/// writes.
		/// </summary>
		private WatchAggregationSetup _info = new WatchAggregationSetup();
		/// <summary>
		/// Pre-incremented by every completion callback, so the first status line shows #1.
		/// </summary>
		private int _count = 0;
		private bool _isUserDisposable = false;

		/// <summary>
		/// Get Info(Watchable).
		/// </summary>
		public WatchAggregationSetup Info
		{
			get { return _info; }
		}

		/// <summary>
		/// The setter also shows or hides the close button, which the designer starts hidden.
		/// </summary>
		public bool IsUserDisposable
		{
			get { return _isUserDisposable; }
			set
			{
				_isUserDisposable = value;
				ubClose.Visible = value; // Show Exit Button if Enable.
			}
		}

		/// <summary>
		/// Returns false when the list equals the stored one element by element and in the same
		/// order; ["b","a"] after ["a","b"] counts as new. The stored list is a copy, so later
		/// changes to the caller's list don't reach it.
		/// </summary>
		public bool AssignMany(string singleAddress, List<string> addressList)
		{
			if (_lastIPAddress.SequenceEqual(addressList))
				return false;

			// Convert to new Address List.
			_lastIPAddress = new List<string>(addressList);
			return true;
		}

		/// <summary>
		/// Check Change and Update Data.
		/// </summary>
		/// <param name="ipAddrApply">If null then the last assigned addresses are used.</param>
		public void ApplyMany(List<string> ipAddrApply = null)
		{
			lock (_syncObject)
			{
				// Null falls back to the stored list; the retry path passes only the failed
				// addresses.
				var ipAddrList = ipAddrApply ?? _lastIPAddress;

				// Checking List.
				var isAdded = _lastIPAddress.Except(ipAddrList).Count() > 0;

				#region Visual Thread.

				// Setting Visual.
				new Task(() =>
				{
					usApply.Enabled = false;
					userLoading.Visible = true;
				}).RunSynchronously();

				#endregion

				// ApplyChanges reads each device with GetLambda and writes _info's values with
				// SetLambda. It then calls back with the elapsed time, the batch result and
				// whether anything changed.
				var handler = WatchableHandler.From(DaldadexType.A3700, 0);
				handler.ApplyChanges(ipAddrList, _info, onGetData: GetLambda, onSetData: SetLambda, hasBeenChange: isAdded, onComplete: (ts, result, isChanged) =>
				{
					#region Visual Thread

					// UnSetting Visual.
					usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
					// The status line now reads e.g. "Apply | #3 | 14:05:09 | 250 ms", where f0
					// rounds the milliseconds to a whole number.
					usApply.Enabled = true;
					userLoading.Visible = false;
					// With no change, the dialog and the refresh below are both skipped.
					if (!isChanged) return;

					// On failures, a Yes re-runs ApplyMany on just the failed addresses. Any other
					// answer re-reads all stored addresses so the editors show device values
					// again.
					if (result.Fail.Count > 0)
					{
						// check result re-try.
						var popup = new FormPopupBox();
						popup.Ctrl = new PanelRetryAlter() { BatchResult = result };
						popup.StartPosition = FormStartPosition.CenterParent;

						if (popup.ShowDialog() == DialogResult.Yes)
							ApplyMany(result.Fail);
						else
							handler.Refresh(_lastIPAddress, _info, onGetData: GetLambda);
					}
					else
					{
						// Refresh always.
						handler.Refresh(_lastIPAddress, _info, onGetData: GetLambda);
					}
					#endregion
				});
			}
		}

		/// <summary>
		/// Reads every stored address into _info through GetLambda and keeps the Refresh button
		/// disabled until the callback runs.
		/// </summary>
		public void RefreshMany()
		{
			lock (_syncObject)
			{
				#region Visual Thread.

				// Setting Visual.
				new Task(() =>
				{
					usReset.Enabled = false;
					userLoading.Visible = true;
				}).RunSynchronously();

				#endregion

				var handler = WatchableHandler.From(DaldadexType.A3700, 0);
				handler.Refresh(_lastIPAddress, _info, onGetData: GetLambda, onComplete: ts =>
				{
					#region Visual Thread.

					// Setting Visual.
					usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
					usReset.Enabled = true;
					userLoading.Visible = false;

					#endregion
				});
			}
		}

		/// <summary>
		/// Same flow as RefreshMany, but calls Compare and passes the title text ("Aggregation
		/// Setup") along.
		/// </summary>
		public void CompareMany()
		{
			lock (_syncObject)
			{
				#region Visual Thread.

				// Setting Visual.
				new Task(() =>
				{
					ubCompare.Enabled = false;
					userLoading.Visible = true;
				}).RunSynchronously();

				#endregion

				var handler = WatchableHandler.From(DaldadexType.A3700, 0);
				handler.Compare(_lastIPAddress, _info, onGetData: GetLambda, onComplete: ts =>
				{
					#region Visual Thread.

					// Setting Visual.
					usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
					ubCompare.Enabled = true;
					userLoading.Visible = false;

					#endregion
				}, title: usTop.Text);
			}
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException for any client that is not an A3700Device.
		/// </summary>
		private StuffAggregationSetup GetLambda(ModbusTcpClient d)
		{
			var dev = (A3700Device)d;
			return dev.GetAggregationSetup();
		}

		/// <summary>
		/// UnlockControl and then UnlockSetup both run before SetAggregationSetup writes the
		/// record.
		/// </summary>
		private void SetLambda(ModbusTcpClient d, StuffAggregationSetup r)
		{
			var dev = (A3700Device)d;

			// Unlock before Write.
			dev.UnlockControl();
			dev.UnlockSetup();
			dev.SetAggregationSetup(r);
		}
		#endregion

		#region Event

		#region Button

		/// <summary>
		/// Declining the warning or failing the password check returns before any device is
		/// touched; null makes ApplyMany use the stored addresses.
		/// </summary>
		private void usApply_Click(object sender, EventArgs e)
		{
			if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
			if (UserAuthority.CheckPassword() != DialogResult.OK) return;
			ApplyMany(null);
		}

		private void usReset_Click(object sender, EventArgs e)
		{
			RefreshMany();
		}

		private void ubCompare_Click(object sender, EventArgs e)
		{
			CompareMany();
		}

		/// <summary>
		/// Only acts when the direct parent is a Panel; the control removes itself from it and then
		/// disposes itself. Under any other parent the click does nothing.
		/// </summary>
		private void ubClose_Click(object sender, EventArgs e)
		{
			lock (_syncObject)
			{
				var parent = this.Parent as System.Windows.Forms.Panel;
				if (parent == null) return;

				parent.Controls.Remove(this);
				this.Dispose();
			}
		}
		#endregion

		#endregion

		#region Designer

		/// <summary>
		/// InitializeComponent never assigns this, so Dispose goes straight to the base call.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.usTop = new LanvoNix.Presentation.UserMenuTitle();
			this.ubClose = new LanvoNix.Presentation.UserButtonExit();
			this.usRight = new LanvoNix.Presentation.UserSideDock();
			this.usLeft = new LanvoNix.Presentation.UserSideDock();
			this.userTextBoxSplit14 = new LanvoNix.Presentation.UserTextBoxSplit();
			this.userTextBoxSplit11 = new LanvoNix.Presentation.UserTextBoxSplit();
			this.userTextBoxSplit8 = new LanvoNix.Presentation.UserTextBoxSplit();
			this.userTextBoxSplit5 = new LanvoNix.Presentation.UserTextBoxSplit();
			this.userTextBoxSplit2 = new LanvoNix.Presentation.UserTextBoxSplit();
			this.userTextBoxSplit15 = new LanvoNix.Presentation.UserTextBoxSplit();
			this.userTextBoxSplit12 = new LanvoNix.Presentation.UserTextBoxSplit();
			this.userTextBoxSplit9 = new LanvoNix.Presentation.UserTextBoxSplit();
			this.userTextBoxSplit6 = new LanvoNix.Presentation.UserTextBoxSplit();
			this.userTextBoxSplit3 = new LanvoNix.Presentation.UserTextBoxSplit();
			this.comboBox16 = new System.Windows.Forms.ComboBox();
			this.comboBox13 = new System.Windows.Forms.ComboBox();
			this.comboBox10 = new System.Windows.Forms.ComboBox();
			this.comboBox7 = new System.Windows.Forms.ComboBox();
			this.comboBox4 = new System.Windows.Forms.ComboBox();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.userShape7 = new LanvoNix.Presentation.UserLabel();
			this.userShape16 = new LanvoNix.Presentation.UserLabel();
			this.userShape15 = new LanvoNix.Presentation.UserLabel();
			this.userShape14 = new LanvoNix.Presentation.UserLabel();
			this.userShape13 = new LanvoNix.Presentation.UserLabel();
			this.userShape12 = new LanvoNix.Presentation.UserLabel();
			this.userShape11 = new LanvoNix.Presentation.UserLabel();
			this.userShape10 = new LanvoNix.Presentation.UserLabel();
			this.userShape9 = new LanvoNix.Presentation.UserLabel();
			this.userShape8 = new LanvoNix.Presentation.UserLabel();
			this.userShape6 = new LanvoNix.Presentation.UserLabel();
			this.userShape5 = new LanvoNix.Presentation.UserLabel();
			this.userShape4 = new LanvoNix.Presentation.UserLabel();
			this.userShape3 = new LanvoNix.Presentation.UserLabel();
			this.userShape2 = new LanvoNix.Presentation.UserLabel();
			this.userShape1 = new LanvoNix.Presentation.UserLabel();
			this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
			this.usBottom = new LanvoNix.Presentation.UserLabel();
			this.userLoading = new LanvoNix.Presentation.UserLoading();
			this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
			this.usApply = new LanvoNix.Presentation.UserButtonTrail();
			this.usReset = new LanvoNix.Presentation.UserButtonTrail();
			this.pBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// usTop
			// 
			this.usTop.Alignment = System.Drawing.StringAlignment.Near;
			this.usTop.BackColor = System.Drawing.Color.White;
			this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
			this.usTop.Location = new System.Drawing.Point(0, 0);
			this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 7);
			this.usTop.Name = "usTop";
			this.usTop.Offset = new System.Drawing.Point(8, 0);
			this.usTop.Size = new System.Drawing.Size(270, 24);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "Aggregation Setup";
			// 
			// ubClose
			// 
			this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubClose.BackColor = System.Drawing.Color.White;
			this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.ubClose.IsContents = true;
			this.ubClose.Location = new System.Drawing.Point(251, 5);
			this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
			this.ubClose.Name = "ubClose";
			this.ubClose.Size = new System.Drawing.Size(16, 16);
			this.ubClose.TabIndex = 1;
			this.ubClose.TabStop = false;
			this.ubClose.Visible = false;
			this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
			// 
			// usRight
			// 
			this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
			this.usRight.Location = new System.Drawing.Point(260, 24);
			this.usRight.Margin = new System.Windows.Forms.Padding(0);
			this.usRight.Name = "usRight";
			this.usRight.Size = new System.Drawing.Size(10, 412);
			this.usRight.TabIndex = 3;
			// 
			// usLeft
			// 
			this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
			this.usLeft.Location = new System.Drawing.Point(0, 24);
			this.usLeft.Margin = new System.Windows.Forms.Padding(0);
			this.usLeft.Name = "usLeft";
			this.usLeft.Size = new System.Drawing.Size(10, 412);
			this.usLeft.TabIndex = 2;
			// 
			// userTextBoxSplit14
			// 
			this.userTextBoxSplit14.DefaultText = "";
			this.userTextBoxSplit14.Description = "[sec]";
			this.userTextBoxSplit14.Location = new System.Drawing.Point(141, 355);
			this.userTextBoxSplit14.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userTextBoxSplit14.Name = "userTextBoxSplit14";
			this.userTextBoxSplit14.ReadOnly = false;
			this.userTextBoxSplit14.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
			this.userTextBoxSplit14.Size = new System.Drawing.Size(116, 23);
			this.userTextBoxSplit14.TabIndex = 31;
			// 
			// userTextBoxSplit11
			// 
			this.userTextBoxSplit11.DefaultText = "";
			this.userTextBoxSplit11.Description = "[sec]";
			this.userTextBoxSplit11.Location = new System.Drawing.Point(141, 280);
			this.userTextBoxSplit11.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userTextBoxSplit11.Name = "userTextBoxSplit11";
			this.userTextBoxSplit11.ReadOnly = false;
			this.userTextBoxSplit11.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
			this.userTextBoxSplit11.Size = new System.Drawing.Size(116, 23);
			this.userTextBoxSplit11.TabIndex = 25;
			// 
			// userTextBoxSplit8
			// 
			this.userTextBoxSplit8.DefaultText = "";
			this.userTextBoxSplit8.Description = "[sec]";
			this.userTextBoxSplit8.Location = new System.Drawing.Point(141, 205);
			this.userTextBoxSplit8.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userTextBoxSplit8.Name = "userTextBoxSplit8";
			this.userTextBoxSplit8.ReadOnly = false;
			this.userTextBoxSplit8.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
			this.userTextBoxSplit8.Size = new System.Drawing.Size(116, 23);
			this.userTextBoxSplit8.TabIndex = 19;
			// 
			// userTextBoxSplit5
			// 
			this.userTextBoxSplit5.DefaultText = "";
			this.userTextBoxSplit5.Description = "[sec]";
			this.userTextBoxSplit5.Location = new System.Drawing.Point(141, 130);
			this.userTextBoxSplit5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userTextBoxSplit5.Name = "userTextBoxSplit5";
			this.userTextBoxSplit5.ReadOnly = false;
			this.userTextBoxSplit5.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
			this.userTextBoxSplit5.Size = new System.Drawing.Size(116, 23);
			this.userTextBoxSplit5.TabIndex = 13;
			// 
			// userTextBoxSplit2
			// 
			this.userTextBoxSplit2.DefaultText = "";
			this.userTextBoxSplit2.Description = "[sec]";
			this.userTextBoxSplit2.Location = new System.Drawing.Point(141, 55);
			this.userTextBoxSplit2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userTextBoxSplit2.Name = "userTextBoxSplit2";
			this.userTextBoxSplit2.ReadOnly = false;
			this.userTextBoxSplit2.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
			this.userTextBoxSplit2.Size = new System.Drawing.Size(116, 23);
			this.userTextBoxSplit2.TabIndex = 7;
			// 
			// userTextBoxSplit15
			// 
			this.userTextBoxSplit15.DefaultText = "";
			this.userTextBoxSplit15.Description = "[min]";
			this.userTextBoxSplit15.Location = new System.Drawing.Point(141, 380);
			this.userTextBoxSplit15.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userTextBoxSplit15.Name = "userTextBoxSplit15";
			this.userTextBoxSplit15.ReadOnly = false;
			this.userTextBoxSplit15.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
			this.userTextBoxSplit15.Size = new System.Drawing.Size(116, 23);
			this.userTextBoxSplit15.TabIndex = 33;
			// 
			// userTextBoxSplit12
			// 
			this.userTextBoxSplit12.DefaultText = "";
			this.userTextBoxSplit12.Description = "[min]";
			this.userTextBoxSplit12.Location = new System.Drawing.Point(141, 305);
			this.userTextBoxSplit12.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userTextBoxSplit12.Name = "userTextBoxSplit12";
			this.userTextBoxSplit12.ReadOnly = false;
			this.userTextBoxSplit12.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
			this.userTextBoxSplit12.Size = new System.Drawing.Size(116, 23);
			this.userTextBoxSplit12.TabIndex = 27;
			// 
			// userTextBoxSplit9
			// 
			this.userTextBoxSplit9.DefaultText = "";
			this.userTextBoxSplit9.Description = "[min]";
			this.userTextBoxSplit9.Location = new System.Drawing.Point(141, 230);
			this.userTextBoxSplit9.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userTextBoxSplit9.Name = "userTextBoxSplit9";
			this.userTextBoxSplit9.ReadOnly = false;
			this.userTextBoxSplit9.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
			this.userTextBoxSplit9.Size = new System.Drawing.Size(116, 23);
			this.userTextBoxSplit9.TabIndex = 21;
			// 
			// userTextBoxSplit6
			// 
			this.userTextBoxSplit6.DefaultText = "";
			this.userTextBoxSplit6.Description = "[min]";
			this.userTextBoxSplit6.Location = new System.Drawing.Point(141, 155);
			this.userTextBoxSplit6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userTextBoxSplit6.Name = "userTextBoxSplit6";
			this.userTextBoxSplit6.ReadOnly = false;
			this.userTextBoxSplit6.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
			this.userTextBoxSplit6.Size = new System.Drawing.Size(116, 23);
			this.userTextBoxSplit6.TabIndex = 15;
			// 
			// userTextBoxSplit3
			// 
			this.userTextBoxSplit3.DefaultText = "";
			this.userTextBoxSplit3.Description = "[min]";
			this.userTextBoxSplit3.Location = new System.Drawing.Point(141, 80);
			this.userTextBoxSplit3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userTextBoxSplit3.Name = "userTextBoxSplit3";
			this.userTextBoxSplit3.ReadOnly = false;
			this.userTextBoxSplit3.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
			this.userTextBoxSplit3.Size = new System.Drawing.Size(116, 23);
			this.userTextBoxSplit3.TabIndex = 9;
			// 
			// comboBox16
			// 
			this.comboBox16.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox16.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBox16.FormattingEnabled = true;
			this.comboBox16.ItemHeight = 17;
			this.comboBox16.Location = new System.Drawing.Point(141, 405);
			this.comboBox16.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.comboBox16.Name = "comboBox16";
			this.comboBox16.Size = new System.Drawing.Size(116, 23);
			this.comboBox16.TabIndex = 35;
			// 
			// comboBox13
			// 
			this.comboBox13.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox13.Enabled = false;
			this.comboBox13.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBox13.ForeColor = System.Drawing.SystemColors.GrayText;
			this.comboBox13.FormattingEnabled = true;
			this.comboBox13.ItemHeight = 17;
			this.comboBox13.Location = new System.Drawing.Point(141, 330);
			this.comboBox13.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.comboBox13.Name = "comboBox13";
			this.comboBox13.Size = new System.Drawing.Size(116, 23);
			this.comboBox13.TabIndex = 29;
			// 
			// comboBox10
			// 
			this.comboBox10.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox10.Enabled = false;
			this.comboBox10.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBox10.ForeColor = System.Drawing.SystemColors.GrayText;
			this.comboBox10.FormattingEnabled = true;
			this.comboBox10.ItemHeight = 17;
			this.comboBox10.Location = new System.Drawing.Point(141, 255);
			this.comboBox10.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.comboBox10.Name = "comboBox10";
			this.comboBox10.Size = new System.Drawing.Size(116, 23);
			this.comboBox10.TabIndex = 23;
			// 
			// comboBox7
			// 
			this.comboBox7.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox7.Enabled = false;
			this.comboBox7.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBox7.ForeColor = System.Drawing.SystemColors.GrayText;
			this.comboBox7.FormattingEnabled = true;
			this.comboBox7.ItemHeight = 17;
			this.comboBox7.Location = new System.Drawing.Point(141, 180);
			this.comboBox7.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.comboBox7.Name = "comboBox7";
			this.comboBox7.Size = new System.Drawing.Size(116, 23);
			this.comboBox7.TabIndex = 17;
			// 
			// comboBox4
			// 
			this.comboBox4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox4.Enabled = false;
			this.comboBox4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBox4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.comboBox4.FormattingEnabled = true;
			this.comboBox4.ItemHeight = 17;
			this.comboBox4.Location = new System.Drawing.Point(141, 105);
			this.comboBox4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.comboBox4.Name = "comboBox4";
			this.comboBox4.Size = new System.Drawing.Size(116, 23);
			this.comboBox4.TabIndex = 11;
			// 
			// comboBox1
			// 
			this.comboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.Enabled = false;
			this.comboBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBox1.ForeColor = System.Drawing.SystemColors.GrayText;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.ItemHeight = 17;
			this.comboBox1.Location = new System.Drawing.Point(141, 30);
			this.comboBox1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(116, 23);
			this.comboBox1.TabIndex = 5;
			// 
			// userShape7
			// 
			this.userShape7.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape7.AllowNarrowSetWidth = true;
			this.userShape7.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape7.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape7.ForeColor = System.Drawing.SystemColors.GrayText;
			this.userShape7.Location = new System.Drawing.Point(13, 180);
			this.userShape7.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape7.MaximumRatio = 0.9F;
			this.userShape7.Name = "userShape7";
			this.userShape7.Offset = new System.Drawing.Point(1, 0);
			this.userShape7.Size = new System.Drawing.Size(122, 23);
			this.userShape7.TabIndex = 16;
			this.userShape7.Text = "Aggr. 13 Source";
			// 
			// userShape16
			// 
			this.userShape16.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape16.AllowNarrowSetWidth = true;
			this.userShape16.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape16.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape16.Location = new System.Drawing.Point(13, 405);
			this.userShape16.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape16.MaximumRatio = 0.9F;
			this.userShape16.Name = "userShape16";
			this.userShape16.Offset = new System.Drawing.Point(1, 0);
			this.userShape16.Size = new System.Drawing.Size(122, 23);
			this.userShape16.TabIndex = 34;
			this.userShape16.Text = "Default Aggr.";
			// 
			// userShape15
			// 
			this.userShape15.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape15.AllowNarrowSetWidth = true;
			this.userShape15.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape15.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape15.Location = new System.Drawing.Point(13, 380);
			this.userShape15.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape15.MaximumRatio = 0.9F;
			this.userShape15.Name = "userShape15";
			this.userShape15.Offset = new System.Drawing.Point(1, 0);
			this.userShape15.Size = new System.Drawing.Size(122, 23);
			this.userShape15.TabIndex = 32;
			this.userShape15.Text = "Aggr. 15 Shift Offset";
			// 
			// userShape14
			// 
			this.userShape14.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape14.AllowNarrowSetWidth = true;
			this.userShape14.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape14.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape14.Location = new System.Drawing.Point(13, 355);
			this.userShape14.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape14.MaximumRatio = 0.9F;
			this.userShape14.Name = "userShape14";
			this.userShape14.Offset = new System.Drawing.Point(1, 0);
			this.userShape14.Size = new System.Drawing.Size(122, 23);
			this.userShape14.TabIndex = 30;
			this.userShape14.Text = "Aggr. 15 Period";
			// 
			// userShape13
			// 
			this.userShape13.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape13.AllowNarrowSetWidth = true;
			this.userShape13.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape13.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape13.ForeColor = System.Drawing.SystemColors.GrayText;
			this.userShape13.Location = new System.Drawing.Point(13, 330);
			this.userShape13.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape13.MaximumRatio = 0.9F;
			this.userShape13.Name = "userShape13";
			this.userShape13.Offset = new System.Drawing.Point(1, 0);
			this.userShape13.Size = new System.Drawing.Size(122, 23);
			this.userShape13.TabIndex = 28;
			this.userShape13.Text = "Aggr. 15 Source";
			// 
			// userShape12
			// 
			this.userShape12.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape12.AllowNarrowSetWidth = true;
			this.userShape12.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape12.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape12.Location = new System.Drawing.Point(13, 305);
			this.userShape12.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape12.MaximumRatio = 0.9F;
			this.userShape12.Name = "userShape12";
			this.userShape12.Offset = new System.Drawing.Point(1, 0);
			this.userShape12.Size = new System.Drawing.Size(122, 23);
			this.userShape12.TabIndex = 26;
			this.userShape12.Text = "Aggr. 14 Shift Offset";
			// 
			// userShape11
			// 
			this.userShape11.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape11.AllowNarrowSetWidth = true;
			this.userShape11.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape11.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape11.Location = new System.Drawing.Point(13, 280);
			this.userShape11.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape11.MaximumRatio = 0.9F;
			this.userShape11.Name = "userShape11";
			this.userShape11.Offset = new System.Drawing.Point(1, 0);
			this.userShape11.Size = new System.Drawing.Size(122, 23);
			this.userShape11.TabIndex = 24;
			this.userShape11.Text = "Aggr. 14 Period";
			// 
			// userShape10
			// 
			this.userShape10.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape10.AllowNarrowSetWidth = true;
			this.userShape10.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape10.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape10.ForeColor = System.Drawing.SystemColors.GrayText;
			this.userShape10.Location = new System.Drawing.Point(13, 255);
			this.userShape10.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape10.MaximumRatio = 0.9F;
			this.userShape10.Name = "userShape10";
			this.userShape10.Offset = new System.Drawing.Point(1, 0);
			this.userShape10.Size = new System.Drawing.Size(122, 23);
			this.userShape10.TabIndex = 22;
			this.userShape10.Text = "Aggr. 14 Source";
			// 
			// userShape9
			// 
			this.userShape9.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape9.AllowNarrowSetWidth = true;
			this.userShape9.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape9.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape9.Location = new System.Drawing.Point(13, 230);
			this.userShape9.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape9.MaximumRatio = 0.9F;
			this.userShape9.Name = "userShape9";
			this.userShape9.Offset = new System.Drawing.Point(1, 0);
			this.userShape9.Size = new System.Drawing.Size(122, 23);
			this.userShape9.TabIndex = 20;
			this.userShape9.Text = "Aggr. 13 Shift Offset";
			// 
			// userShape8
			// 
			this.userShape8.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape8.AllowNarrowSetWidth = true;
			this.userShape8.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape8.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape8.Location = new System.Drawing.Point(13, 205);
			this.userShape8.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape8.MaximumRatio = 0.9F;
			this.userShape8.Name = "userShape8";
			this.userShape8.Offset = new System.Drawing.Point(1, 0);
			this.userShape8.Size = new System.Drawing.Size(122, 23);
			this.userShape8.TabIndex = 18;
			this.userShape8.Text = "Aggr. 13 Period";
			// 
			// userShape6
			// 
			this.userShape6.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape6.AllowNarrowSetWidth = true;
			this.userShape6.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape6.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape6.Location = new System.Drawing.Point(13, 155);
			this.userShape6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape6.MaximumRatio = 0.9F;
			this.userShape6.Name = "userShape6";
			this.userShape6.Offset = new System.Drawing.Point(1, 0);
			this.userShape6.Size = new System.Drawing.Size(122, 23);
			this.userShape6.TabIndex = 14;
			this.userShape6.Text = "Aggr. 12 Shift Offset";
			// 
			// userShape5
			// 
			this.userShape5.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape5.AllowNarrowSetWidth = true;
			this.userShape5.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape5.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape5.Location = new System.Drawing.Point(13, 130);
			this.userShape5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape5.MaximumRatio = 0.9F;
			this.userShape5.Name = "userShape5";
			this.userShape5.Offset = new System.Drawing.Point(1, 0);
			this.userShape5.Size = new System.Drawing.Size(122, 23);
			this.userShape5.TabIndex = 12;
			this.userShape5.Text = "Aggr. 12 Period";
			// 
			// userShape4
			// 
			this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape4.AllowNarrowSetWidth = true;
			this.userShape4.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.userShape4.Location = new System.Drawing.Point(13, 105);
			this.userShape4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape4.MaximumRatio = 0.9F;
			this.userShape4.Name = "userShape4";
			this.userShape4.Offset = new System.Drawing.Point(1, 0);
			this.userShape4.Size = new System.Drawing.Size(122, 23);
			this.userShape4.TabIndex = 10;
			this.userShape4.Text = "Aggr. 12 Source";
			// 
			// userShape3
			// 
			this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape3.AllowNarrowSetWidth = true;
			this.userShape3.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape3.Location = new System.Drawing.Point(13, 80);
			this.userShape3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape3.MaximumRatio = 0.9F;
			this.userShape3.Name = "userShape3";
			this.userShape3.Offset = new System.Drawing.Point(1, 0);
			this.userShape3.Size = new System.Drawing.Size(122, 23);
			this.userShape3.TabIndex = 8;
			this.userShape3.Text = "Aggr. 11 Shift Offset";
			// 
			// userShape2
			// 
			this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape2.AllowNarrowSetWidth = true;
			this.userShape2.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape2.Location = new System.Drawing.Point(13, 55);
			this.userShape2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape2.MaximumRatio = 0.9F;
			this.userShape2.Name = "userShape2";
			this.userShape2.Offset = new System.Drawing.Point(1, 0);
			this.userShape2.Size = new System.Drawing.Size(122, 23);
			this.userShape2.TabIndex = 6;
			this.userShape2.Text = "Aggr. 11 Period";
			// 
			// userShape1
			// 
			this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape1.AllowNarrowSetWidth = true;
			this.userShape1.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape1.ForeColor = System.Drawing.SystemColors.GrayText;
			this.userShape1.Location = new System.Drawing.Point(13, 30);
			this.userShape1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape1.MaximumRatio = 0.9F;
			this.userShape1.Name = "userShape1";
			this.userShape1.Offset = new System.Drawing.Point(1, 0);
			this.userShape1.Size = new System.Drawing.Size(122, 23);
			this.userShape1.TabIndex = 4;
			this.userShape1.Text = "Aggr. 11 Source";
			// 
			// pBottom
			// 
			this.pBottom.Controls.Add(this.usBottom);
			this.pBottom.Controls.Add(this.userLoading);
			this.pBottom.Controls.Add(this.ubCompare);
			this.pBottom.Controls.Add(this.usReset);
			this.pBottom.Controls.Add(this.usApply);
			this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pBottom.Location = new System.Drawing.Point(0, 436);
			this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
			this.pBottom.Name = "pBottom";
			this.pBottom.Padding = new System.Windows.Forms.Padding(12, 4, 12, 1);
			this.pBottom.Size = new System.Drawing.Size(270, 48);
			this.pBottom.TabIndex = 36;
			// 
			// usBottom
			// 
			this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
			this.usBottom.AllowNarrowSetWidth = true;
			this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
			this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.usBottom.ForeColor = System.Drawing.Color.White;
			this.usBottom.Location = new System.Drawing.Point(12, 32);
			this.usBottom.Margin = new System.Windows.Forms.Padding(0);
			this.usBottom.Name = "usBottom";
			this.usBottom.Offset = new System.Drawing.Point(-1, 1);
			this.usBottom.Size = new System.Drawing.Size(246, 15);
			this.usBottom.TabIndex = 4;
			// 
			// userLoading
			// 
			this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.userLoading.ForeColor = System.Drawing.Color.White;
			this.userLoading.IsActive = true;
			this.userLoading.Location = new System.Drawing.Point(93, 7);
			this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.userLoading.Name = "userLoading";
			this.userLoading.RadiusInner = 6;
			this.userLoading.RadiusOuter = 8;
			this.userLoading.Size = new System.Drawing.Size(25, 22);
			this.userLoading.SpokeCount = 11;
			this.userLoading.SpokeThickness = 3;
			this.userLoading.TabIndex = 1;
			this.userLoading.Text = "loadingCircle1";
			this.userLoading.Visible = false;
			// 
			// ubCompare
			// 
			this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.ubCompare.Image = null;
			this.ubCompare.ImagePadding = new System.Windows.Forms.Padding(0);
			this.ubCompare.Location = new System.Drawing.Point(13, 7);
			this.ubCompare.Name = "ubCompare";
			this.ubCompare.Size = new System.Drawing.Size(25, 22);
			this.ubCompare.TabIndex = 0;
			this.ubCompare.Text = "...";
			this.ubCompare.Click += new System.EventHandler(this.ubCompare_Click);
			// 
			// usApply
			// 
			this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.usApply.Image = null;
			this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
			this.usApply.Location = new System.Drawing.Point(121, 7);
			this.usApply.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.usApply.Name = "usApply";
			this.usApply.Size = new System.Drawing.Size(65, 22);
			this.usApply.TabIndex = 3;
			this.usApply.Text = "Apply";
			this.usApply.UseMnemonic = false;
			this.usApply.Click += new System.EventHandler(this.usApply_Click);
			// 
			// usReset
			// 
			this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.usReset.Image = null;
			this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
			this.usReset.Location = new System.Drawing.Point(192, 7);
			this.usReset.Name = "usReset";
			this.usReset.Size = new System.Drawing.Size(65, 22);
			this.usReset.TabIndex = 2;
			this.usReset.Text = "Refresh";
			this.usReset.Click += new System.EventHandler(this.usReset_Click);
			// 
			// ViewAggregationSetup
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.userTextBoxSplit14);
			this.Controls.Add(this.userTextBoxSplit11);
			this.Controls.Add(this.userTextBoxSplit8);
			this.Controls.Add(this.userTextBoxSplit5);
			this.Controls.Add(this.userTextBoxSplit2);
			this.Controls.Add(this.userTextBoxSplit15);
			this.Controls.Add(this.userTextBoxSplit12);
			this.Controls.Add(this.userTextBoxSplit9);
			this.Controls.Add(this.userTextBoxSplit6);
			this.Controls.Add(this.userTextBoxSplit3);
			this.Controls.Add(this.comboBox16);
			this.Controls.Add(this.comboBox13);
			this.Controls.Add(this.comboBox10);
			this.Controls.Add(this.comboBox7);
			this.Controls.Add(this.comboBox4);
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.userShape7);
			this.Controls.Add(this.userShape16);
			this.Controls.Add(this.userShape15);
			this.Controls.Add(this.userShape14);
			this.Controls.Add(this.userShape13);
			this.Controls.Add(this.userShape12);
			this.Controls.Add(this.userShape11);
			this.Controls.Add(this.userShape10);
			this.Controls.Add(this.userShape9);
			this.Controls.Add(this.userShape8);
			this.Controls.Add(this.userShape6);
			this.Controls.Add(this.userShape5);
			this.Controls.Add(this.userShape4);
			this.Controls.Add(this.userShape3);
			this.Controls.Add(this.userShape2);
			this.Controls.Add(this.userShape1);
			this.Controls.Add(this.usRight);
			this.Controls.Add(this.usLeft);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.pBottom);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "ViewAggregationSetup";
			this.Size = new System.Drawing.Size(270, 484);
			this.pBottom.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private UserMenuTitle usTop;
        private UserButtonExit ubClose;
        private UserSideDock usRight;
        private UserSideDock usLeft;
		/// <summary>
		/// Boxes 2, 5, 8, 11 and 14 hold periods in seconds; boxes 3, 6, 9, 12 and 15 hold shift
		/// offsets in minutes.
		/// </summary>
		private UserTextBoxSplit userTextBoxSplit14;
		private UserTextBoxSplit userTextBoxSplit11;
		private UserTextBoxSplit userTextBoxSplit8;
		private UserTextBoxSplit userTextBoxSplit5;
		private UserTextBoxSplit userTextBoxSplit2;
		private UserTextBoxSplit userTextBoxSplit15;
		private UserTextBoxSplit userTextBoxSplit12;
		private UserTextBoxSplit userTextBoxSplit9;
		private UserTextBoxSplit userTextBoxSplit6;
		private UserTextBoxSplit userTextBoxSplit3;
		/// <summary>
		/// comboBox1 to comboBox13 are disabled with grey text in the designer, so those sources
		/// display values without user edits; only comboBox16 stays editable.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBox16;
		private System.Windows.Forms.ComboBox comboBox13;
		private System.Windows.Forms.ComboBox comboBox10;
		private System.Windows.Forms.ComboBox comboBox7;
		private System.Windows.Forms.ComboBox comboBox4;
		private System.Windows.Forms.ComboBox comboBox1;
		/// <summary>
		/// Row captions whose back colour follows their row's field; the five source captions are
		/// greyed like their combo boxes.
		/// </summary>
		private UserLabel userShape7;
		private UserLabel userShape16;
		private UserLabel userShape15;
		private UserLabel userShape14;
		private UserLabel userShape13;
		private UserLabel userShape12;
		private UserLabel userShape11;
		private UserLabel userShape10;
		private UserLabel userShape9;
		private UserLabel userShape8;
		private UserLabel userShape6;
		private UserLabel userShape5;
		private UserLabel userShape4;
		private UserLabel userShape3;
		private UserLabel userShape2;
		private UserLabel userShape1;
		private UserPanelTrail pBottom;
		private UserLabel usBottom;
		/// <summary>
		/// Spinner hidden in the designer and shown only while an operation is running.
		/// </summary>
		private UserLoading userLoading;
		private UserButtonTrail ubCompare;
		private UserButtonTrail usApply;
		private UserButtonTrail usReset;
		#endregion
    }
}
