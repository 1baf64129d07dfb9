/*
 * Shows and sets the development mode of one A2300 device, chosen by IP address. A one-second
 * timer calls RefreshMany, which reads the mode through WatchableHandler and writes it, a refresh
 * counter and the elapsed time into the labels. Each mode button asks for a warning confirmation
 * and a password before ApplyManyDevMode writes that mode, and a retry popup is offered for failed
 * addresses. _lastMode holds the last mode read, so that changing the address, closing, or
 * destroying the handle writes mode 0 back when that mode is non-zero.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Basic
{
	[ToolboxItem(false)]
	public class ViewA2300DevMode : UserControl, IPollable
	{
		public static readonly string CAPTION = "Notification";
		public static readonly string MESSAGE_MODE_OFF = "If not used anymore, developer mode should be Mode OFF.";

		/// <summary>
		/// Passed to WatchableHandler.From by both the refresh and the apply path.
		/// </summary>
		private const AccuraType Alias = AccuraType.A2300;
		/// <summary>
		/// Held during refresh, apply and removal from the parent panel, so those steps do not run
		/// at the same time.
		/// </summary>
		private readonly object _syncObject = new object();

		/// <summary>
		/// Goes up by one in each refresh or apply callback and is shown as "#n" in the status
		/// line.
		/// </summary>
		private int _count;
		private string _ipAddress; // Single IP only
		/// <summary>
		/// Last mode read from the device; 0 means there is nothing to reset in NotifyModeOff.
		/// </summary>
		private UInt16 _lastMode;
		private bool _isUserDisposable;
		public bool IsUserDisposable
		{
			get { return this._isUserDisposable; }
			// The close button is visible only when the user may dispose the view.
			set { this._isUserDisposable = ubClose.Visible = value; }
		}

		#region Initializer

		public ViewA2300DevMode()
		{
			this.InitializeComponent();
			// Polling starts at once; the 1000 ms interval is set in InitializeComponent.
			timUpdate.Enabled = true;
		}
		protected override void OnHandleDestroyed(EventArgs e)
		{
			// Passes false, so no message box is shown while the handle is being destroyed, but a
			// non-zero mode is still reset to 0.
			NotifyModeOff(false);
			base.OnHandleDestroyed(e);
		}
		
		/// <summary>
		/// Returns false when the address is unchanged. Otherwise it resets the old device's mode,
		/// clears _lastMode and stores the new address, with null stored as an empty string.
		/// </summary>
		public bool AssignMany(string singleAddress, List<string> addressList)
		{
			if (this._ipAddress == singleAddress) return false;

			NotifyModeOff();

			this._lastMode = 0;
			this._ipAddress = singleAddress ?? string.Empty;
			this.usCurrIPAddr.Text = this._ipAddress;
			return true;
		}
		public void ApplyMany(List<string> ipAddrApply = null) // Apply => Page to Address
		{
		}
		public void RefreshMany()
		{
			// The index in this list matches the mode number, so ElementAtOrDefault maps the mode
			// to its button. For example, mode 4 shows "Dev#4, Frequency", and mode 12 falls past
			// the list and shows "Dev#12".
			var listDesc = new List<UserButton>()
			{ ubMode0, ubMode1, ubMode2, ubMode3, ubMode4, ubMode5, ubMode6, ubMode7, ubMode8, ubMode9, ubMode10 };

			var targetIp = new List<string>() { this._ipAddress };
			lock (this._syncObject)
			{
				WatchableHandler.From(Alias, 0).Refresh(targetIp, GetLambdaDevMode
					, (ts, modes) =>
					{
						this.usBottom.Text
							= string.Format(
								"Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms"
								, ++this._count
								, DateTime.Now
								, ts.TotalMilliseconds);// In ms unit

						// With no reading, a dash is shown and _lastMode keeps its earlier value.
						if (modes == null || modes.Count <= 0)
						{
							this.usMode.Text = "―";
							return;
						}
						this._lastMode = modes[0];
						UserButton target
							= listDesc.ElementAtOrDefault(this._lastMode);
						this.usMode.Text
							= (target == null)
							? string.Format("Dev#{0}", this._lastMode)
							: string.Format("Dev#{0}, {1}", this._lastMode, target.Text);
					}, true);
			}
		}
		private void NotifyModeOff(bool notify = true)
		{
			// Runs only if a non-zero mode was last read. A view that never saw a non-zero mode
			// sends nothing.
			if (this._lastMode != 0)
			{
				if (notify)
					AResult.Try(() =>
					{
						var caption = CAPTION;
						if (!string.IsNullOrEmpty(this._ipAddress))
							caption += string.Format(" ― {0}", this._ipAddress);
						MessageBox2.Show
							(MESSAGE_MODE_OFF
							, caption
							, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
					}, false);
				// _lastMode is cleared before the write, so the value SetLambdaDevMode sends below
				// is 0.
				this._lastMode = 0;
				AResult.Try(() =>
				{
					ModbusTcpClient client
						= ManagerTcpClientWithPort
							.GetDevice(AccuraType.A2300, (AddressPair)this._ipAddress)
							.Device;
					SetLambdaDevMode(client, this._lastMode);
				}, false);
			}
		}

		#endregion

		#region Method

		#region Apply

		private void ApplyManyDevMode(UInt16 mode, List<string> ipAddrApply = null)
		{
			// A null list means only the current address.
			List<string> targetIp = ipAddrApply;
			if (ipAddrApply == null)
				targetIp = new List<string>() { this._ipAddress };
			lock (this._syncObject)
			{
				WatchableHandler
					.From(Alias, 0)
					.Apply(targetIp, d => SetLambdaDevMode(d, mode), (ts, result, isChanged) =>
					{
						this.usBottom.Text
							= string.Format(
								"Dev Mode {0} | #{1} | {2:HH:mm:ss} | {3:f0} ms"
								, mode
								, ++this._count
								, DateTime.Now
								, ts.TotalMilliseconds);// In ms unit

						#region Retry Apply when IP failure

						// Any failed address opens a retry popup. Choosing Yes calls this method
						// again with only the failed addresses, so it can repeat until every
						// address succeeds or the user declines.
						if (result.Fail.Count > 0)
						{
							FormPopupBox fPopup = new FormPopupBox()
							{
								Ctrl = new PanelRetryAlter() { BatchResult = result },
								StartPosition = FormStartPosition.CenterParent
							};
							if (fPopup.ShowDialog() == DialogResult.Yes)
								this.ApplyManyDevMode(mode, result.Fail);
						}

						#endregion Retry Apply when IP failure
					});
			}
		}

		/// <summary>
		/// The client is cast to A2300Device. Control and setup are unlocked before the mode
		/// register is read, and SetLambdaDevMode does the same before writing.
		/// </summary>
		private UInt16 GetLambdaDevMode(ModbusTcpClient d)
		{
			var device = (A2300Device)d;
			device.UnlockControl();
			device.UnlockSetup();
			return device.GetDevelopmentMode();
		}
		private void SetLambdaDevMode(ModbusTcpClient d, UInt16 mode)
		{
			var device = (A2300Device)d;
			device.UnlockControl();
			device.UnlockSetup();
			device.SetDevelopmentMode(mode);
		}

		#endregion Apply

		#region Buttons

		private void MacroSetDevMode(UInt16 mode)
		{
			// Both the warning confirmation and the password check must pass before any write.
			if (MessageBox2.ShowWarning(true) != DialogResult.Yes) // Are you sure?
				return;
			if (UserAuthority.CheckPassword() != DialogResult.OK) // Authority
				return;
			this.ApplyManyDevMode(mode);
		}

		#endregion Buttons

		#endregion Method

		#region Event handler & Override, etc ===

		/// <summary>
		/// Resets the mode first. Removal and disposal happen only when the parent is a Panel.
		/// </summary>
		private void UbClose_Click(object sender, EventArgs e)
		{
			this.NotifyModeOff();

			Panel parentPanel = this.Parent as Panel;
			if (parentPanel == null) return;
			lock (this._syncObject)
			{
				parentPanel.Controls.Remove(this);
				base.Dispose();
			}
		}
		private void UbMode0_Click(object sender, EventArgs e)
		{
			// Each mode handler ignores a sender that is not a UserButton, then passes its fixed
			// mode number.
			if (sender as UserButton == null) return;
			MacroSetDevMode(0);
		}
		private void UbMode1_Click(object sender, EventArgs e)
		{
			if (sender as UserButton == null) return;
			MacroSetDevMode(1);
		}
		private void UbMode2_Click(object sender, EventArgs e)
		{
			if (sender as UserButton == null) return;
			MacroSetDevMode(2);
		}
		private void UbMode3_Click(object sender, EventArgs e)
		{
			if (sender as UserButton == null) return;
			MacroSetDevMode(3);
		}
		private void UbMode4_Click(object sender, EventArgs e)
		{
			if (sender as UserButton == null) return;
			MacroSetDevMode(4);
		}
		private void UbMode5_Click(object sender, EventArgs e)
		{
			if (sender as UserButton == null) return;
			MacroSetDevMode(5);
		}
		private void UbMode6_Click(object sender, EventArgs e)
		{
			if (sender as UserButton == null) return;
			MacroSetDevMode(6);
		}
		private void UbMode7_Click(object sender, EventArgs e)
		{
			if (sender as UserButton == null) return;
			MacroSetDevMode(7);
		}
		private void UbMode8_Click(object sender, EventArgs e)
		{
			if (sender as UserButton == null) return;
			MacroSetDevMode(8);
		}
		private void UbMode9_Click(object sender, EventArgs e)
		{
			if (sender as UserButton == null) return;
			MacroSetDevMode(9);
		}
		private void UbMode10_Click(object sender, EventArgs e)
		{
			if (sender as UserButton == null) return;
			MacroSetDevMode(10);
		}

		/// <summary>
		/// Fires every 1000 ms, so a device read runs on each tick.
		/// </summary>
		private void TimUpdate_Tick(object sender, EventArgs e)
		{
			this.RefreshMany();
		}
		#endregion

		#region Component Designer generated code

		private IContainer components = null;

		private UserButton ubMode0;
		private UserButton ubMode1;
		private UserButton ubMode2;
		private UserButton ubMode3;
		private UserButton ubMode4;
		private UserButton ubMode5;
		private UserButton ubMode6;
		private UserButton ubMode7;
		private UserButton ubMode8;
		private UserButton ubMode9;
		private UserButton ubMode10;
		private Timer timUpdate;
		private UserTextBox usMode;
		private UserLabelUnderline userShape3;
		private UserTextBox usCurrIPAddr;
		private UserLabelUnderline userShape1;
		private UserButtonExit ubClose;
		private UserSideDock usRight;
		private UserSideDock usLeft;
		private UserPanelTrail pBottom;
		private UserLabelUnderline usBottom;
		private UserMenuTitle usTop;

		/// <summary>
		/// Disposes the designer container, and with it the timer, before base disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			this.timUpdate = new Timer(this.components);
			this.ubClose = new UserButtonExit();
			this.usRight = new UserSideDock();
			this.usLeft = new UserSideDock();
			this.pBottom = new UserPanelTrail();
			this.usBottom = new UserLabelUnderline();
			this.usTop = new UserMenuTitle();
			this.usCurrIPAddr = new UserTextBox();
			this.userShape1 = new UserLabelUnderline();
			this.userShape3 = new UserLabelUnderline();
			this.usMode = new UserTextBox();
			this.ubMode10 = new UserButton();
			this.ubMode9 = new UserButton();
			this.ubMode4 = new UserButton();
			this.ubMode8 = new UserButton();
			this.ubMode3 = new UserButton();
			this.ubMode7 = new UserButton();
			this.ubMode2 = new UserButton();
			this.ubMode6 = new UserButton();
			this.ubMode1 = new UserButton();
			this.ubMode5 = new UserButton();
			this.ubMode0 = new UserButton();
			this.pBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// timUpdate
			// 
			this.timUpdate.Interval = 1000;
			this.timUpdate.Tick += new EventHandler(this.TimUpdate_Tick);
			// 
			// ubClose
			// 
			this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.ubClose.BackColor = Color.White;
			this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.ubClose.IsContents = true;
			this.ubClose.Location = new Point(251, 5);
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
			this.usRight.Location = new Point(260, 24);
			this.usRight.Margin = new Padding(0);
			this.usRight.Name = "usRight";
			this.usRight.Size = new Size(10, 262);
			this.usRight.TabIndex = 3;
			// 
			// usLeft
			// 
			this.usLeft.Dock = DockStyle.Left;
			this.usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
			this.usLeft.Location = new Point(0, 24);
			this.usLeft.Margin = new Padding(0);
			this.usLeft.Name = "usLeft";
			this.usLeft.Size = new Size(10, 262);
			this.usLeft.TabIndex = 2;
			// 
			// pBottom
			// 
			this.pBottom.Controls.Add(this.usBottom);
			this.pBottom.Dock = DockStyle.Bottom;
			this.pBottom.Location = new Point(0, 286);
			this.pBottom.Margin = new Padding(3, 7, 3, 3);
			this.pBottom.Name = "pBottom";
			this.pBottom.Padding = new Padding(12, 1, 12, 1);
			this.pBottom.Size = new Size(270, 20);
			this.pBottom.TabIndex = 19;
			// 
			// usBottom
			// 
			this.usBottom.Alignment = StringAlignment.Far;
			this.usBottom.AllowNarrowSetWidth = true;
			this.usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
			this.usBottom.Dock = DockStyle.Bottom;
			this.usBottom.Font = new Font("Segoe UI", 8F);
			this.usBottom.ForeColor = Color.White;
			this.usBottom.Location = new Point(12, 4);
			this.usBottom.Margin = new Padding(0);
			this.usBottom.Name = "usBottom";
			this.usBottom.Offset = new Point(-1, 1);
			this.usBottom.Size = new Size(246, 15);
			this.usBottom.TabIndex = 0;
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
			this.usTop.Size = new Size(270, 24);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "Developer Mode Control";
			// 
			// usCurrIPAddr
			// 
			this.usCurrIPAddr.BackColor = SystemColors.Window;
			this.usCurrIPAddr.DefaultText = "";
			this.usCurrIPAddr.EditingTextBoxOffset = new Point(0, 1);
			this.usCurrIPAddr.Location = new Point(96, 30);
			this.usCurrIPAddr.Margin = new Padding(3, 1, 3, 1);
			this.usCurrIPAddr.Name = "usCurrIPAddr";
			this.usCurrIPAddr.ReadOnly = true;
			this.usCurrIPAddr.Shape = UserTextBox.ShapeType.InnerShadow;
			this.usCurrIPAddr.Size = new Size(110, 23);
			this.usCurrIPAddr.TabIndex = 5;
			// 
			// userShape1
			// 
			this.userShape1.Alignment = StringAlignment.Near;
			this.userShape1.AllowNarrowSetWidth = true;
			this.userShape1.BackColorAlternative = SystemColors.Window;
			this.userShape1.Location = new Point(13, 30);
			this.userShape1.Margin = new Padding(3, 1, 3, 1);
			this.userShape1.MaximumRatio = 0.9F;
			this.userShape1.Name = "userShape1";
			this.userShape1.Offset = new Point(1, 0);
			this.userShape1.Size = new Size(78, 23);
			this.userShape1.TabIndex = 4;
			this.userShape1.Text = "IP Address";
			// 
			// userShape3
			// 
			this.userShape3.Alignment = StringAlignment.Near;
			this.userShape3.AllowNarrowSetWidth = true;
			this.userShape3.BackColorAlternative = SystemColors.Window;
			this.userShape3.ForeColor = SystemColors.GrayText;
			this.userShape3.Location = new Point(13, 55);
			this.userShape3.Margin = new Padding(3, 1, 3, 1);
			this.userShape3.MaximumRatio = 0.9F;
			this.userShape3.Name = "userShape3";
			this.userShape3.Offset = new Point(1, 0);
			this.userShape3.Size = new Size(78, 23);
			this.userShape3.TabIndex = 6;
			this.userShape3.Text = "Dev. Mode";
			// 
			// usMode
			// 
			this.usMode.BackColor = SystemColors.Window;
			this.usMode.DefaultText = "";
			this.usMode.EditingTextBoxOffset = new Point(0, 1);
			this.usMode.ForeColor = SystemColors.GrayText;
			this.usMode.Location = new Point(96, 55);
			this.usMode.Margin = new Padding(3, 1, 3, 1);
			this.usMode.Name = "usMode";
			this.usMode.ReadOnly = true;
			this.usMode.Shape = UserTextBox.ShapeType.InnerShadow;
			this.usMode.Size = new Size(161, 23);
			this.usMode.TabIndex = 7;
			// 
			// ubMode10
			// 
			this.ubMode10.AllowNarrowSetWidth = true;
			this.ubMode10.BorderCorner = 4;
			this.ubMode10.FontSub = new Font("Segoe UI", 9F);
			this.ubMode10.Location = new Point(13, 244);
			this.ubMode10.Name = "ubMode10";
			this.ubMode10.Padding = new Padding(1, 0, 1, 0);
			this.ubMode10.Size = new Size(78, 34);
			this.ubMode10.TabIndex = 18;
			this.ubMode10.Text = "Buzzer";
			this.ubMode10.TextSub = "Dev#10";
			this.ubMode10.UseMnemonic = false;
			this.ubMode10.Click += new EventHandler(this.UbMode10_Click);
			// 
			// ubMode9
			// 
			this.ubMode9.AllowNarrowSetWidth = true;
			this.ubMode9.BorderCorner = 4;
			this.ubMode9.FontSub = new Font("Segoe UI", 9F);
			this.ubMode9.Location = new Point(181, 205);
			this.ubMode9.Name = "ubMode9";
			this.ubMode9.Padding = new Padding(1, 0, 1, 0);
			this.ubMode9.Size = new Size(78, 34);
			this.ubMode9.TabIndex = 17;
			this.ubMode9.Text = "Segment";
			this.ubMode9.TextSub = "Dev#9";
			this.ubMode9.UseMnemonic = false;
			this.ubMode9.Click += new EventHandler(this.UbMode9_Click);
			// 
			// ubMode4
			// 
			this.ubMode4.AllowNarrowSetWidth = true;
			this.ubMode4.BorderCorner = 4;
			this.ubMode4.FontSub = new Font("Segoe UI", 9F);
			this.ubMode4.Location = new Point(13, 166);
			this.ubMode4.Name = "ubMode4";
			this.ubMode4.Padding = new Padding(1, 0, 1, 0);
			this.ubMode4.Size = new Size(78, 34);
			this.ubMode4.TabIndex = 12;
			this.ubMode4.Text = "Frequency";
			this.ubMode4.TextSub = "Dev#4";
			this.ubMode4.UseMnemonic = false;
			this.ubMode4.Click += new EventHandler(this.UbMode4_Click);
			// 
			// ubMode8
			// 
			this.ubMode8.AllowNarrowSetWidth = true;
			this.ubMode8.BorderCorner = 4;
			this.ubMode8.FontSub = new Font("Segoe UI", 9F);
			this.ubMode8.Location = new Point(97, 205);
			this.ubMode8.Name = "ubMode8";
			this.ubMode8.Padding = new Padding(1, 0, 1, 0);
			this.ubMode8.Size = new Size(78, 34);
			this.ubMode8.TabIndex = 16;
			this.ubMode8.Text = "FW Version";
			this.ubMode8.TextSub = "Dev#8";
			this.ubMode8.UseMnemonic = false;
			this.ubMode8.Click += new EventHandler(this.UbMode8_Click);
			// 
			// ubMode3
			// 
			this.ubMode3.AllowNarrowSetWidth = true;
			this.ubMode3.BorderCorner = 4;
			this.ubMode3.FontSub = new Font("Segoe UI", 9F);
			this.ubMode3.Location = new Point(181, 127);
			this.ubMode3.Name = "ubMode3";
			this.ubMode3.Padding = new Padding(1, 0, 1, 0);
			this.ubMode3.Size = new Size(78, 34);
			this.ubMode3.TabIndex = 11;
			this.ubMode3.Text = "LCD On";
			this.ubMode3.TextSub = "Dev#3";
			this.ubMode3.UseMnemonic = false;
			this.ubMode3.Click += new EventHandler(this.UbMode3_Click);
			// 
			// ubMode7
			// 
			this.ubMode7.AllowNarrowSetWidth = true;
			this.ubMode7.BorderCorner = 4;
			this.ubMode7.FontSub = new Font("Segoe UI", 9F);
			this.ubMode7.Location = new Point(13, 205);
			this.ubMode7.Name = "ubMode7";
			this.ubMode7.Padding = new Padding(1, 0, 1, 0);
			this.ubMode7.Size = new Size(78, 34);
			this.ubMode7.TabIndex = 15;
			this.ubMode7.Text = "HW Version";
			this.ubMode7.TextSub = "Dev#7";
			this.ubMode7.UseMnemonic = false;
			this.ubMode7.Click += new EventHandler(this.UbMode7_Click);
			// 
			// ubMode2
			// 
			this.ubMode2.AllowNarrowSetWidth = true;
			this.ubMode2.BorderCorner = 4;
			this.ubMode2.FontSub = new Font("Segoe UI", 9F);
			this.ubMode2.Location = new Point(97, 127);
			this.ubMode2.Name = "ubMode2";
			this.ubMode2.Padding = new Padding(1, 0, 1, 0);
			this.ubMode2.Size = new Size(78, 34);
			this.ubMode2.TabIndex = 10;
			this.ubMode2.Text = "Factory Reset";
			this.ubMode2.TextSub = "Dev#2";
			this.ubMode2.UseMnemonic = false;
			this.ubMode2.Click += new EventHandler(this.UbMode2_Click);
			// 
			// ubMode6
			// 
			this.ubMode6.AllowNarrowSetWidth = true;
			this.ubMode6.BorderCorner = 4;
			this.ubMode6.FontSub = new Font("Segoe UI", 9F);
			this.ubMode6.Location = new Point(181, 166);
			this.ubMode6.Name = "ubMode6";
			this.ubMode6.Padding = new Padding(1, 0, 1, 0);
			this.ubMode6.Size = new Size(78, 34);
			this.ubMode6.TabIndex = 14;
			this.ubMode6.Text = "Comm. Error";
			this.ubMode6.TextSub = "Dev#6";
			this.ubMode6.UseMnemonic = false;
			this.ubMode6.Click += new EventHandler(this.UbMode6_Click);
			// 
			// ubMode1
			// 
			this.ubMode1.AllowNarrowSetWidth = true;
			this.ubMode1.BorderCorner = 4;
			this.ubMode1.FontSub = new Font("Segoe UI", 9F);
			this.ubMode1.Location = new Point(13, 127);
			this.ubMode1.Name = "ubMode1";
			this.ubMode1.Padding = new Padding(1, 0, 1, 0);
			this.ubMode1.Size = new Size(78, 34);
			this.ubMode1.TabIndex = 9;
			this.ubMode1.Text = "ㅡ";
			this.ubMode1.TextSub = "Dev#1";
			this.ubMode1.UseMnemonic = false;
			this.ubMode1.Click += new EventHandler(this.UbMode1_Click);
			// 
			// ubMode5
			// 
			this.ubMode5.AllowNarrowSetWidth = true;
			this.ubMode5.BorderCorner = 4;
			this.ubMode5.FontSub = new Font("Segoe UI", 9F);
			this.ubMode5.Location = new Point(97, 166);
			this.ubMode5.Name = "ubMode5";
			this.ubMode5.Padding = new Padding(1, 0, 1, 0);
			this.ubMode5.Size = new Size(78, 34);
			this.ubMode5.TabIndex = 13;
			this.ubMode5.Text = "ZCT-Type";
			this.ubMode5.TextSub = "Dev#5";
			this.ubMode5.UseMnemonic = false;
			this.ubMode5.Click += new EventHandler(this.UbMode5_Click);
			// 
			// ubMode0
			// 
			this.ubMode0.AllowNarrowSetWidth = true;
			this.ubMode0.BorderCorner = 4;
			this.ubMode0.FontSub = new Font("Segoe UI", 9F);
			this.ubMode0.Location = new Point(13, 88);
			this.ubMode0.Name = "ubMode0";
			this.ubMode0.Size = new Size(78, 34);
			this.ubMode0.TabIndex = 8;
			this.ubMode0.Text = "Mode OFF";
			this.ubMode0.TextSub = "Dev#0";
			this.ubMode0.UseMnemonic = false;
			this.ubMode0.Click += new EventHandler(this.UbMode0_Click);
			// 
			// ViewA2300DevMode
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.Window;
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usRight);
			this.Controls.Add(this.usLeft);
			this.Controls.Add(this.pBottom);
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.usCurrIPAddr);
			this.Controls.Add(this.userShape1);
			this.Controls.Add(this.userShape3);
			this.Controls.Add(this.usMode);
			this.Controls.Add(this.ubMode10);
			this.Controls.Add(this.ubMode9);
			this.Controls.Add(this.ubMode4);
			this.Controls.Add(this.ubMode8);
			this.Controls.Add(this.ubMode3);
			this.Controls.Add(this.ubMode7);
			this.Controls.Add(this.ubMode2);
			this.Controls.Add(this.ubMode6);
			this.Controls.Add(this.ubMode1);
			this.Controls.Add(this.ubMode5);
			this.Controls.Add(this.ubMode0);
			this.Font = new Font("Segoe UI", 9F);
			this.Name = "ViewA2300DevMode";
			this.Size = new Size(270, 306);
			this.pBottom.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
