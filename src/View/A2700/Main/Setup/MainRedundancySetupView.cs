/*
 * A WinForms panel edits three redundancy settings of A2700 main devices (cooperation mode,
 * switch-over delay and partner MAC address) and applies them to, refreshes them from, or compares
 * them across a list of device addresses. Every input control and its caption label binds to an
 * XObject on one shared MainRedundancySetupWatch, which supplies both a value and a background
 * colour. AssignMany sets the target address list; the Apply, Refresh and Compare operations then
 * hand that list and the watch to WatchableHandler, using GetLambda and SetLambda to read and
 * write each device. Each operation disables its button and shows the spinner first, then restores
 * them in its completion callback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Main.Setup
{
	[ToolboxItem(false)]
	public class
	 MainRedundancySetupView : UserControl, IPollable
	{
		/// <summary>
		/// Counts completed Apply, Refresh and Compare runs for the status line. All three share
		/// it, so the numbers keep rising across different kinds of operation.
		/// </summary>
		private int _count;
		private bool _isUserDisposable;
		private UserLabel userShape1;
		private UserLabel userShape2;
		private UserLabel userShape3;
		private UserSideDock usLeft;
		private UserSideDock usRight;
		private UserButtonExit ubClose;
		private UserMenuTitle usTop;
		private PanelTrail pBottom;
		private UserButtonTrail usApply;
		private UserLoading userLoading;
		private UserButtonTrail ubCompare;
		private UserButtonTrail usReset;
		private UserGroupLabel usTitle;
		private UserLabel usBottom;
		private UserTextBox userTextBox2;
		private UserTextBox userTextBox3;
		private ComboBox comboBox1;
		/// <summary>
		/// Current target addresses. AssignMany replaces this list rather than editing it, and all
		/// three batch operations read it.
		/// </summary>
		private List<string> _lastIPAddress = new List<string>();
		/// <summary>
		/// Taken when a batch operation starts and when the view closes, so starting a run and
		/// removing the control do not overlap.
		/// </summary>
		private readonly object _syncObject = new object();
		/// <summary>
		/// The single watch object that all bindings use and that is passed to every handler call.
		/// </summary>
		private readonly MainRedundancySetupWatch _info = new MainRedundancySetupWatch();
		private IContainer components = null;

		public bool IsUserDisposable
		{
			get { return _isUserDisposable; }
			set
			{
				_isUserDisposable = value;
				// The close button is shown only while the host marks the view as user-disposable.
				ubClose.Visible = value;
			}
		}

		public MainRedundancySetupView()
		{
			InitializeComponent();
			InitializeBinding();
		}

		protected void InitializeBinding()
		{
			// The combo is filled from the CooperationMode enum values and their display strings.
			// Each input binds both its value (Parameter) and its BackColor, and each caption
			// label binds BackColor with useLink set. The delay text goes through a ProviderUshort
			// built with 100 and 5000.
			comboBox1
				.InitializeEnums<CooperationMode>(f => f.ToDisplayString());
			userTextBox2
				.ShowToolTipWithRange(c => c.Text);

			comboBox1
				.AddBindingsAlter(_info.CooperationMode, c => c.SelectedValue, i => i.Parameter);
			userTextBox2
				.AddBindingsAlter(_info.SwitchOverDelay, c => c.Text, i => i.Parameter, new ProviderUshort(100, 5000), useTooltip: true);
			userTextBox3
				.AddBindingsAlter(_info.PartnerMacAddr, c => c.Text, i => i.Parameter, new ProviderMacAddress());

			comboBox1
				.AddBindingsAlter(_info.CooperationMode, c => c.BackColor, i => i.BackColor);
			userTextBox2
				.AddBindingsAlter(_info.SwitchOverDelay, c => c.BackColor, i => i.BackColor);
			userTextBox3
				.AddBindingsAlter(_info.PartnerMacAddr, c => c.BackColor, i => i.BackColor);

			userShape1
				.AddBindingsAlter(_info.CooperationMode, c => c.BackColor, i => i.BackColor, useLink: true);
			userShape2
				.AddBindingsAlter(_info.SwitchOverDelay, c => c.BackColor, i => i.BackColor, useLink: true);
			userShape3
				.AddBindingsAlter(_info.PartnerMacAddr, c => c.BackColor, i => i.BackColor, useLink: true);

		}

		// 배치 컨트롤 메소드

		public bool
			AssignMany(string singleAddress, List<string> addressList)
		{
			// Order matters here: going from [a,b] to [b,a] counts as a change and returns true.
			// The list is copied so later changes to the caller's list have no effect.
			if (_lastIPAddress.SequenceEqual(addressList))
				return false;

			_lastIPAddress = new List<string>(addressList);
			return true;
		}

		/// <summary>
		///  ipAddrApply OR _lastIPAddress와 매칭되는 장비에 Apply
		/// </summary>
		public void
			ApplyMany(List<string> ipAddrApply = null)
		{
			lock (_syncObject)
			{
				// A null argument targets every assigned address. The flag below is true when an
				// assigned address is missing from the target set; for example, retrying one
				// failed device out of three gives true, while a full apply gives false.
				var ipAddress = ipAddrApply ?? _lastIPAddress;

				// Apply 시 주소가 리스트에 있다면 Enabled false
				var enabledFalse = _lastIPAddress.Except(ipAddress).Any();

				// UI 먼저 작동
				new Task(() =>
				{
					// RunSynchronously runs this on the calling thread, so the button is disabled
					// and the spinner shown before the handler call starts.
					usApply.Enabled = false;
					userLoading.Visible = true;
				}).RunSynchronously();

				// Apply Many
				WatchableHandler
					.From(AccuraType.A2700)
					.ApplyChanges(ipAddress,
						_info,
						onGetData: GetLambda, // 데이터 불러오기
						onSetData: SetLambda, // 생성된 TcpClient+데이터 연결 방식 설정
						hasBeenChange: enabledFalse,
						onComplete: (ts, result, isChanged) => // 완료 시 실행되는 람다함수
									{
										// UI 코드 시작
										usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms",
											++_count,
											DateTime.Now,
											ts.TotalMilliseconds);
										usApply.Enabled = true;
										usApply.Focus();
										userLoading.Visible = false;
										// UI 코드 종료

										if (!isChanged)
											return;

										// If no change was applied, the callback has already
										// returned. On failures, the popup offers a retry, and Yes
										// re-applies only to result.Fail. On No, or on full
										// success, every assigned device is re-read with
										// forceRefresh so the fields show device values.
										if (result.Fail.Count > 0)
										{
											var popup = new FormPopupBox
											{
												Ctrl = new PanelRetryAlter
												{
													BatchResult = result,
												},
												StartPosition = FormStartPosition.CenterParent
											};
											var dlgResult = popup.ShowDialog();

											if (dlgResult == DialogResult.Yes)
											{
												ApplyMany(result.Fail);
											}
											else
											{
												WatchableHandler
													.From(AccuraType.A2700)
													.Refresh(_lastIPAddress,
														_info,
														onGetData: GetLambda,
														onComplete: null,
														forceRefresh: true);
											}
										}
										else
										{
											WatchableHandler
												.From(AccuraType.A2700)
												.Refresh(_lastIPAddress,
													_info,
													onGetData: GetLambda,
													onComplete: null,
													forceRefresh: true);
										}
									},
						diff: WatchableDiffType.Changed);
			}
		}

		/// <summary>
		/// _lastIPAddress와 매칭되는 장비에 Refresh
		/// </summary>
		public void
			RefreshMany()
		{
			lock (_syncObject)
			{
				// UI 먼저 작동
				new Task(() =>
				{
					usReset.Enabled = false;
					userLoading.Visible = true;
				}).RunSynchronously();

				// Refresh Many
				WatchableHandler
					.From(AccuraType.A2700)
					.Refresh(_lastIPAddress, _info, GetLambda,
						ts =>
						{
							usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms",
								++_count,
								DateTime.Now,
								ts.TotalMilliseconds);
							usReset.Enabled = true;
							usReset.Focus();
							userLoading.Visible = false;
						}, true);
			}
		}

		/// <summary>
		/// _lastIPAddress와 매칭되는 장비에 Compare
		/// </summary>
		public void
			CompareMany()
		{
			// Compare also passes the header text (usTop.Text) as its last argument.
			lock (_syncObject)
			{
				// UI 먼저 작동
				new Task(() =>
				{
					ubCompare.Enabled = false;
					userLoading.Visible = true;
				}).RunSynchronously();

				// Compare Many
				WatchableHandler
					.From(AccuraType.A2700)
					.Compare(_lastIPAddress, _info, GetLambda,
						ts =>
						{
							usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms",
								++_count,
								DateTime.Now,
								ts.TotalMilliseconds);
							ubCompare.Enabled = true;
							ubCompare.Focus();
							userLoading.Visible = false;
						}, usTop.Text);
			}
		}

		//Apply Refresh Compare 전용 람다함수

		// 장비에서 데이터 읽어와서 반환
		private StuffMainRedundancySetup GetLambda(ModbusTcpClient d)
		{
			// Assumes the handler supplies A2700Main clients; any other client type throws on this
			// cast.
			var client = (A2700Main)d;
			return client.GetMainRedundancySetup();
		}

		private void SetLambda(ModbusTcpClient d, StuffMainRedundancySetup r)
		{
			var client = (A2700Main)d;
			// Control and setup are unlocked before the setup is written.
			client.UnlockControl();
			client.UnlockSetup();
			client.SetMainRedundancySetup(r);
		}

		private void UsApply_Click(object sender, EventArgs e)
		{
			// Both the warning confirmation and the password check must succeed; declining either
			// one aborts the apply.
			if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
				return;

			if (MessageBox2.CheckPassword() != DialogResult.OK)
				return;

			ApplyMany();
		}

		private void UsReset_Click(object sender, EventArgs e)
		{
			RefreshMany();
		}

		private void UbCompare_Click(object sender, EventArgs e)
		{
			CompareMany();
		}

		private void UbClose_Click(object sender, EventArgs e)
		{
			// The view removes itself only when its direct parent is a Panel; otherwise closing
			// does nothing.
			var parentControl = Parent as Panel;
			if (parentControl == null)
				return;

			lock (_syncObject)
			{
				parentControl.Controls.Remove(this);
				Dispose();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.comboBox1 = new ComboBox();
			this.userTextBox3 = new UserTextBox();
			this.userTextBox2 = new UserTextBox();
			this.userShape3 = new UserLabel();
			this.userShape2 = new UserLabel();
			this.userShape1 = new UserLabel();
			this.usTitle = new UserGroupLabel();
			this.ubClose = new UserButtonExit();
			this.usRight = new UserSideDock();
			this.usLeft = new UserSideDock();
			this.usTop = new UserMenuTitle();
			this.pBottom = new PanelTrail();
			this.usApply = new UserButtonTrail();
			this.userLoading = new UserLoading();
			this.ubCompare = new UserButtonTrail();
			this.usReset = new UserButtonTrail();
			this.usBottom = new UserLabel();
			this.pBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// comboBox1
			// 
			this.comboBox1.DrawMode = DrawMode.OwnerDrawFixed;
			this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox1.FlatStyle = FlatStyle.System;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.ItemHeight = 16;
			this.comboBox1.Location = new Point(156, 67);
			this.comboBox1.Margin = new Padding(0);
			this.comboBox1.MaxDropDownItems = 5;
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new Size(130, 22);
			this.comboBox1.TabIndex = 5;
			// 
			// userTextBox3
			// 
			this.userTextBox3.BackColor = SystemColors.Window;
			this.userTextBox3.DefaultText = "";
			this.userTextBox3.EditingTextBoxOffset = new Point(0, 1);
			this.userTextBox3.Location = new Point(156, 92);
			this.userTextBox3.Margin = new Padding(0);
			this.userTextBox3.Name = "userTextBox3";
			this.userTextBox3.ReadOnly = false;
			this.userTextBox3.Shape = UserTextBox.ShapeType.Solid;
			this.userTextBox3.Size = new Size(130, 22);
			this.userTextBox3.TabIndex = 9;
			// 
			// userTextBox2
			// 
			this.userTextBox2.Alignment = StringAlignment.Far;
			this.userTextBox2.BackColor = SystemColors.Window;
			this.userTextBox2.DefaultText = "";
			this.userTextBox2.EditingTextBoxOffset = new Point(0, 1);
			this.userTextBox2.Location = new Point(449, 67);
			this.userTextBox2.Margin = new Padding(0);
			this.userTextBox2.Name = "userTextBox2";
			this.userTextBox2.ReadOnly = false;
			this.userTextBox2.Shape = UserTextBox.ShapeType.Solid;
			this.userTextBox2.Size = new Size(130, 22);
			this.userTextBox2.TabIndex = 7;
			// 
			// userShape3
			// 
			this.userShape3.Alignment = StringAlignment.Near;
			this.userShape3.AllowNarrowSetWidth = true;
			this.userShape3.BackColor = Color.FromArgb(235, 240, 247);
			this.userShape3.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.userShape3.Location = new Point(21, 92);
			this.userShape3.Margin = new Padding(0);
			this.userShape3.MaximumRatio = 0.95F;
			this.userShape3.Name = "userShape3";
			this.userShape3.Padding = new Padding(1, 0, 0, 0);
			this.userShape3.Size = new Size(135, 22);
			this.userShape3.TabIndex = 8;
			this.userShape3.Text = "Partner MAC Address";
			// 
			// userShape2
			// 
			this.userShape2.Alignment = StringAlignment.Near;
			this.userShape2.AllowNarrowSetWidth = true;
			this.userShape2.BackColor = Color.FromArgb(235, 240, 247);
			this.userShape2.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.userShape2.Location = new Point(314, 67);
			this.userShape2.Margin = new Padding(0);
			this.userShape2.MaximumRatio = 0.95F;
			this.userShape2.Name = "userShape2";
			this.userShape2.Padding = new Padding(1, 0, 0, 0);
			this.userShape2.Size = new Size(135, 22);
			this.userShape2.TabIndex = 6;
			this.userShape2.Text = "Switch Over Delay [msec]";
			// 
			// userShape1
			// 
			this.userShape1.Alignment = StringAlignment.Near;
			this.userShape1.AllowNarrowSetWidth = true;
			this.userShape1.BackColor = Color.FromArgb(235, 240, 247);
			this.userShape1.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.userShape1.Location = new Point(21, 67);
			this.userShape1.Margin = new Padding(0);
			this.userShape1.MaximumRatio = 0.95F;
			this.userShape1.Name = "userShape1";
			this.userShape1.Padding = new Padding(1, 0, 0, 0);
			this.userShape1.Size = new Size(135, 22);
			this.userShape1.TabIndex = 4;
			this.userShape1.Text = "Cooperation Mode";
			// 
			// usTitle
			// 
			this.usTitle.Alignment = StringAlignment.Near;
			this.usTitle.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.usTitle.LineAlignment = StringAlignment.Near;
			this.usTitle.Location = new Point(12, 34);
			this.usTitle.Margin = new Padding(5);
			this.usTitle.Name = "usTitle";
			this.usTitle.Padding = new Padding(9, 7, 5, 0);
			this.usTitle.Size = new Size(576, 89);
			this.usTitle.TabIndex = 3;
			this.usTitle.Text = "Redundancy";
			// 
			// ubClose
			// 
			this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.ubClose.BackColor = Color.White;
			this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.ubClose.IsContents = true;
			this.ubClose.Location = new Point(581, 4);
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
			this.usRight.ForeColor = Color.FromArgb(42, 52, 61);
			this.usRight.Location = new Point(590, 24);
			this.usRight.Margin = new Padding(0);
			this.usRight.Name = "usRight";
			this.usRight.Size = new Size(10, 109);
			this.usRight.TabIndex = 10;
			// 
			// usLeft
			// 
			this.usLeft.Dock = DockStyle.Left;
			this.usLeft.ForeColor = Color.FromArgb(42, 52, 61);
			this.usLeft.Location = new Point(0, 24);
			this.usLeft.Margin = new Padding(0);
			this.usLeft.Name = "usLeft";
			this.usLeft.Size = new Size(10, 109);
			this.usLeft.TabIndex = 2;
			// 
			// usTop
			// 
			this.usTop.Alignment = StringAlignment.Near;
			this.usTop.BackColor = Color.White;
			this.usTop.Dock = DockStyle.Top;
			this.usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
			this.usTop.Location = new Point(0, 0);
			this.usTop.Margin = new Padding(0, 0, 0, 5);
			this.usTop.MaximumRatio = 0.95F;
			this.usTop.Name = "usTop";
			this.usTop.Offset = new Point(12, 0);
			this.usTop.Size = new Size(600, 24);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "Redundancy Setup — Incoming Unit";
			// 
			// pBottom
			// 
			this.pBottom.Controls.Add(this.usApply);
			this.pBottom.Controls.Add(this.userLoading);
			this.pBottom.Controls.Add(this.ubCompare);
			this.pBottom.Controls.Add(this.usReset);
			this.pBottom.Controls.Add(this.usBottom);
			this.pBottom.Dock = DockStyle.Bottom;
			this.pBottom.Location = new Point(0, 133);
			this.pBottom.Margin = new Padding(3, 5, 3, 3);
			this.pBottom.Name = "pBottom";
			this.pBottom.Padding = new Padding(12, 1, 12, 1);
			this.pBottom.Size = new Size(600, 48);
			this.pBottom.TabIndex = 11;
			// 
			// usApply
			// 
			this.usApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.usApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.usApply.ForeColor = Color.FromArgb(255, 255, 255);
			this.usApply.Image = null;
			this.usApply.ImagePadding = new Padding(0, 0, 0, 0);
			this.usApply.Location = new Point(452, 7);
			this.usApply.Name = "usApply";
			this.usApply.Size = new Size(65, 22);
			this.usApply.TabIndex = 2;
			this.usApply.Text = "Apply";
			this.usApply.Click += new EventHandler(this.UsApply_Click);
			// 
			// userLoading
			// 
			this.userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.userLoading.ForeColor = Color.White;
			this.userLoading.IsActive = true;
			this.userLoading.Location = new Point(424, 7);
			this.userLoading.Margin = new Padding(3, 3, 0, 3);
			this.userLoading.Name = "userLoading";
			this.userLoading.RadiusInner = 6;
			this.userLoading.RadiusOuter = 8;
			this.userLoading.Size = new Size(25, 22);
			this.userLoading.SpokeCount = 11;
			this.userLoading.SpokeThickness = 3;
			this.userLoading.TabIndex = 1;
			this.userLoading.Text = "loadingCircle1";
			this.userLoading.Visible = false;
			// 
			// ubCompare
			// 
			this.ubCompare.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.ubCompare.ForeColor = Color.FromArgb(255, 255, 255);
			this.ubCompare.Image = null;
			this.ubCompare.ImagePadding = new Padding(0, 0, 0, 0);
			this.ubCompare.Location = new Point(12, 7);
			this.ubCompare.Name = "ubCompare";
			this.ubCompare.Size = new Size(65, 22);
			this.ubCompare.TabIndex = 0;
			this.ubCompare.Text = "Compare";
			this.ubCompare.Click += new EventHandler(this.UbCompare_Click);
			// 
			// usReset
			// 
			this.usReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.usReset.ForeColor = Color.FromArgb(255, 255, 255);
			this.usReset.Image = null;
			this.usReset.ImagePadding = new Padding(0, 0, 0, 0);
			this.usReset.Location = new Point(523, 7);
			this.usReset.Name = "usReset";
			this.usReset.Size = new Size(65, 22);
			this.usReset.TabIndex = 3;
			this.usReset.Text = "Refresh";
			this.usReset.Click += new EventHandler(this.UsReset_Click);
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
			this.usBottom.Size = new Size(576, 15);
			this.usBottom.TabIndex = 4;
			// 
			// MainRedundancySetupView
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.Window;
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.userTextBox3);
			this.Controls.Add(this.userTextBox2);
			this.Controls.Add(this.userShape3);
			this.Controls.Add(this.userShape2);
			this.Controls.Add(this.userShape1);
			this.Controls.Add(this.usTitle);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usRight);
			this.Controls.Add(this.usLeft);
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.pBottom);
			this.Font = new Font("Segoe UI", 9F);
			this.ForeColor = Color.FromArgb(34, 41, 59);
			this.Name = "MainRedundancySetupView";
			this.Size = new Size(600, 181);
			this.pBottom.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}

	/// <summary>
	/// Holds the three bindable redundancy fields that InitializeBinding links to the controls.
	/// </summary>
	public class MainRedundancySetupWatch : Watchable<StuffMainRedundancySetup>
	{
		public XObject CooperationMode { get; set; }
		public XObject SwitchOverDelay { get; set; }
		public XObject PartnerMacAddr { get; set; }
	}
}
