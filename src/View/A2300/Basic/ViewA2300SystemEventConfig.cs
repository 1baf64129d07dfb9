/*
 * A WinForms panel edits one setting, the connection log type, on a group of A2300 devices and
 * applies, refreshes or compares it across them. AssignMany stores the address list, and the three
 * batch methods pass it, with Info and the GetLambda/SetLambda device accessors, to
 * WatchableHandler. Each batch method disables its button and shows the spinner first; its
 * completion callback writes the status line, re-enables the button and hides the spinner. The
 * combo box and its label are bound to Info.LogOfConnection for value and colour.
 */
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.Util;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Basic {
	[ToolboxItem(false)]
	public class ViewA2300SystemEventConfig : UserControl, IPollable {
		private UserLabelUnderline userShape1;
		private UserSideDock usLeft;
		private UserSideDock usRight;
		private UserButtonExit ubClose;
		private ComboBox comboBox1;
		private UserPanelTrail pBottom;
		private UserButtonTrail usApply;
		private UserLoading userLoading;
		private UserButtonTrail ubCompare;
		private UserButtonTrail usReset;
		private UserLabelUnderline usBottom;
		private UserMenuTitle usTop;

		public bool IsUserDisposable {
			get => _isUserDisposable;
			set { _isUserDisposable = value; ubClose.Visible = value; }
		}
		/// <summary>
		/// Shared by all three operations, so status lines are numbered in one sequence; each
		/// callback increments it before formatting.
		/// </summary>
		private int _count = 0;
		private bool _isUserDisposable = false;
		protected List<string> _lastIPAddress = new List<string>();
		private readonly object _syncObject = new object();

		public WatchA2300SystemEventConfig Info { get; private set; } = new WatchA2300SystemEventConfig();

		private IContainer components = null;

		public ViewA2300SystemEventConfig() {
			InitializeComponent();
			comboBox1.InitializeEnums<SystemLogType>(f => f.ToDisplayString());
			comboBox1.AddBindingWithEvents(f => f.SelectedValue, Info.LogOfConnection, i => i.Parameter);
			comboBox1.AddBindingWithEvents(f => f.BackColor, Info.LogOfConnection, i => i.BackColor);
			userShape1.AddBindingWithEvents(f => f.BackColor, Info.LogOfConnection, i => i.BackColor, null, true);
		}

		/// <summary>
		/// Returns false and keeps the old list when the addresses match in the same order;
		/// otherwise stores a copy, so later edits to the caller's list don't reach this view.
		/// singleAddress is not read.
		/// </summary>
		public bool AssignMany(string singleAddress, List<string> addressList) {
			if (addressList.SequenceEqual(_lastIPAddress)) return false;
			_lastIPAddress = new List<string>(addressList);
			return true;
		}

		public void ApplyMany(List<string> ipAddrApply = null) {
			lock (_syncObject) {
				ipAddrApply ??= _lastIPAddress;
				// True when a stored address is missing from the list being applied, as on a
				// retry: stored {A,B,C} with retry {B} leaves two, so true.
				var isChanged = _lastIPAddress.Except(ipAddrApply).Count() > 0;

				// RunSynchronously runs the button and spinner changes on the calling thread
				// before the handler call starts.
				new Task(() => { usApply.Enabled = false; userLoading.Visible = true; }).RunSynchronously();
				WatchableHandler.From(AccuraType.A2300, 0).ApplyChanges(ipAddrApply, Info, GetLambda, SetLambda, isChanged,
					(ts, result, isChanged) => {
						usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
						usApply.Enabled = true; usApply.Focus();
						userLoading.Visible = false;
						// This is the callback's own flag, not the local above; when false, no
						// popup or refresh follows.
						if (!isChanged) return;
						if (result.Fail.Count > 0) {
							var popup = new FormPopupBox() { Ctrl = new PanelRetryAlter() { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
							// Yes retries only the failed addresses through ApplyMany; any other
							// answer reloads values from every stored address.
							if (popup.ShowDialog() == DialogResult.Yes) {
								ApplyMany(result.Fail);
							} else {
								WatchableHandler.From(AccuraType.A2300, 0).Refresh(_lastIPAddress, Info, GetLambda, null, true);
							}
						} else {
							WatchableHandler.From(AccuraType.A2300, 0).Refresh(_lastIPAddress, Info, GetLambda, null, true);
						}
					}, WatchableDiffType.Changed
				);
			}
		}

		public void RefreshMany() {
			lock (_syncObject) {
				new Task(() => { usReset.Enabled = false; userLoading.Visible = true; }).RunSynchronously();
				WatchableHandler.From(AccuraType.A2300, 0).Refresh(_lastIPAddress, Info, GetLambda,
					ts => {
						usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
						usReset.Enabled = true; usReset.Focus();
						userLoading.Visible = false;
					}, true
				);
			}
		}

		public void CompareMany() {
			lock (_syncObject) {
				new Task(() => { ubCompare.Enabled = false; userLoading.Visible = true; }).RunSynchronously();
				WatchableHandler.From(AccuraType.A2300, 0).Compare(_lastIPAddress, Info, GetLambda,
					ts => {
						usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
						ubCompare.Enabled = true; ubCompare.Focus();
						userLoading.Visible = false;
					}, usTop.Text
				);
			}
		}

		#region event handlers
		/// <summary>
		/// Both accessors cast to A2300Device, so they need A2300 clients.
		/// </summary>
		private StuffA2300SystemEventConfig GetLambda(ModbusTcpClient d) {
			var a = (A2300Device)d;
			return a.GetSystemEventConfig();
		}
		private void SetLambda(ModbusTcpClient d, StuffA2300SystemEventConfig r) {
			var a = (A2300Device)d;
			// Control and setup are unlocked, in that order, before the write.
			a.UnlockControl();
			a.UnlockSetup();
			a.SetSystemEventConfig(r);
		}

		private void UsApply_Click(object sender, EventArgs e) {
			// Both the warning (Yes) and the password check (OK) must pass; either refusal stops
			// before any device call.
			if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
			if (UserAuthority.CheckPassword() != DialogResult.OK) return;
			ApplyMany();
		}

		private void UsReset_Click(object sender, EventArgs e) {
			RefreshMany();
		}

		private void UbCompare_Click(object sender, EventArgs e) {
			CompareMany();
		}

		private void UbClose_Click(object sender, EventArgs e) {
			// Only closes when the direct parent is a Panel; otherwise the click does nothing.
			if ((Parent as Panel) is not Panel parent) return;
			lock (_syncObject) {
				parent.Controls.Remove(this);
				Dispose();
			}
		}
		#endregion

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			comboBox1 = new ComboBox();
			ubClose = new UserButtonExit();
			usRight = new UserSideDock();
			usLeft = new UserSideDock();
			userShape1 = new UserLabelUnderline();
			pBottom = new UserPanelTrail();
			usApply = new UserButtonTrail();
			userLoading = new UserLoading();
			ubCompare = new UserButtonTrail();
			usReset = new UserButtonTrail();
			usBottom = new UserLabelUnderline();
			usTop = new UserMenuTitle();
			pBottom.SuspendLayout();
			SuspendLayout();

			comboBox1.DrawMode = DrawMode.OwnerDrawFixed;
			comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBox1.FlatStyle = FlatStyle.System;
			comboBox1.FormattingEnabled = true;
			comboBox1.ItemHeight = 17;
			comboBox1.Location = new Point(137, 30);
			comboBox1.Margin = new Padding(3, 1, 3, 1);
			comboBox1.Name = "comboBox1";
			comboBox1.Size = new Size(120, 23);
			comboBox1.TabIndex = 5;

			ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			ubClose.BackColor = Color.White;
			ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			ubClose.IsContents = true;
			ubClose.Location = new Point(251, 5);
			ubClose.Margin = new Padding(3, 1, 1, 1);
			ubClose.Name = "ubClose";
			ubClose.Size = new Size(16, 16);
			ubClose.TabIndex = 1;
			ubClose.TabStop = false;
			ubClose.Visible = false;
			ubClose.Click += new EventHandler(UbClose_Click);

			usRight.Dock = DockStyle.Right;
			usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
			usRight.Location = new Point(260, 24);
			usRight.Margin = new Padding(0);
			usRight.Name = "usRight";
			usRight.Size = new Size(10, 37);
			usRight.TabIndex = 3;

			usLeft.Dock = DockStyle.Left;
			usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
			usLeft.Location = new Point(0, 24);
			usLeft.Margin = new Padding(0);
			usLeft.Name = "usLeft";
			usLeft.Size = new Size(10, 37);
			usLeft.TabIndex = 2;

			userShape1.Alignment = StringAlignment.Near;
			userShape1.AllowNarrowSetWidth = true;
			userShape1.BackColorAlternative = SystemColors.Window;
			userShape1.Font = new Font("Segoe UI", 9F);
			userShape1.Location = new Point(13, 30);
			userShape1.Margin = new Padding(3, 1, 3, 1);
			userShape1.MaximumRatio = 0.9F;
			userShape1.Name = "userShape1";
			userShape1.Offset = new Point(1, 0);
			userShape1.Size = new Size(118, 23);
			userShape1.TabIndex = 4;
			userShape1.Text = "Connection Log";

			pBottom.Controls.Add(usApply);
			pBottom.Controls.Add(userLoading);
			pBottom.Controls.Add(ubCompare);
			pBottom.Controls.Add(usReset);
			pBottom.Controls.Add(usBottom);
			pBottom.Dock = DockStyle.Bottom;
			pBottom.Location = new Point(0, 61);
			pBottom.Margin = new Padding(3, 7, 3, 3);
			pBottom.Name = "pBottom";
			pBottom.Padding = new Padding(12, 1, 12, 1);
			pBottom.Size = new Size(270, 48);
			pBottom.TabIndex = 20;

			usApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			usApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			usApply.ForeColor = Color.FromArgb(255, 255, 255);
			usApply.Image = null;
			usApply.ImagePadding = new Padding(0);
			usApply.Location = new Point(121, 7);
			usApply.Name = "usApply";
			usApply.Size = new Size(65, 22);
			usApply.TabIndex = 1;
			usApply.Text = "Apply";
			usApply.Click += new EventHandler(UsApply_Click);

			userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			userLoading.ForeColor = Color.White;
			userLoading.IsActive = true;
			userLoading.Location = new Point(93, 7);
			userLoading.Margin = new Padding(3, 3, 0, 3);
			userLoading.Name = "userLoading";
			userLoading.RadiusInner = 6;
			userLoading.RadiusOuter = 8;
			userLoading.Size = new Size(25, 22);
			userLoading.SpokeCount = 11;
			userLoading.SpokeThickness = 3;
			userLoading.TabIndex = 0;
			userLoading.Text = "loadingCircle1";
			userLoading.Visible = false;

			ubCompare.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			ubCompare.ForeColor = Color.FromArgb(255, 255, 255);
			ubCompare.Image = null;
			ubCompare.ImagePadding = new Padding(0);
			ubCompare.Location = new Point(13, 7);
			ubCompare.Name = "ubCompare";
			ubCompare.Size = new Size(25, 22);
			ubCompare.TabIndex = 3;
			ubCompare.Text = "...";
			ubCompare.Click += new EventHandler(UbCompare_Click);

			usReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			usReset.ForeColor = Color.FromArgb(255, 255, 255);
			usReset.Image = null;
			usReset.ImagePadding = new Padding(0);
			usReset.Location = new Point(192, 7);
			usReset.Name = "usReset";
			usReset.Size = new Size(65, 22);
			usReset.TabIndex = 2;
			usReset.Text = "Refresh";
			usReset.Click += new EventHandler(UsReset_Click);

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
			usBottom.Size = new Size(246, 15);
			usBottom.TabIndex = 4;

			usTop.Alignment = StringAlignment.Near;
			usTop.BackColor = Color.White;
			usTop.Dock = DockStyle.Top;
			usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
			usTop.Location = new Point(0, 0);
			usTop.Margin = new Padding(0, 0, 0, 7);
			usTop.MaximumRatio = 0.95F;
			usTop.Name = "usTop";
			usTop.Offset = new Point(8, 0);
			usTop.Size = new Size(270, 24);
			usTop.TabIndex = 0;
			usTop.Text = "System Event Setup";

			AutoScaleMode = AutoScaleMode.None;
			BackColor = SystemColors.Window;
			Controls.Add(comboBox1);
			Controls.Add(ubClose);
			Controls.Add(usRight);
			Controls.Add(usLeft);
			Controls.Add(userShape1);
			Controls.Add(pBottom);
			Controls.Add(usTop);
			Font = new Font("Segoe UI", 9F);
			ForeColor = SystemColors.ControlText;
			Name = "ViewA2300SystemEventConfig";
			Size = new Size(270, 109);
			pBottom.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
