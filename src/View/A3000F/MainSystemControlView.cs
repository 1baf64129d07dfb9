/*
 * Broadcasts a Modbus RTU command to the devices after a warning and password check: either
 * reset-update-data followed by reboot, or reboot alone. Both buttons share one path: disable the
 * button, hand a per-client lambda to the broadcast handler, then on completion write a counted
 * timing line to the status label and re-enable the button. The IPollableRtu members do nothing
 * here.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3000F;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Handler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A3000F
{
	[ToolboxItem(false)]
	public partial class MainSystemControlView : UserControl, IPollableRtu {
		private const string Reset = "Reset";
		private const string Reboot = "Reboot";

		private bool _isUserDisposable;
		/// <summary>
		/// Setting this also shows or hides the close button.
		/// </summary>
		public bool IsUserDisposable {
			get {
				return _isUserDisposable;
			}
			set {
				_isUserDisposable = value;
				this.ubClose.Visible = value;
			}
		}

		private readonly object _syncObject = new object();
		/// <summary>
		/// Counts completed broadcasts for the status line.
		/// </summary>
		private int _count;

		public MainSystemControlView() {
			InitializeComponent();
		}
		public bool AssignMany(string deviceAddress, List<string> deviceAddresses) {
			return false;
		}
		public void AssignMany(List<string> deviceAddresses) {
		}
		public void ApplyMany(List<string> ipAddrApply=null) {
		}
		public void RefreshMany() {
		}

		#region private

		private void DoResetManyForBroadcast(UserButton ub, OnSetDataRtu setLambdas) {

			lock(this._syncObject) {
				// Disables the button before broadcasting; the completion callback re-enables it.
				new Task(() => ub.Enabled = false).RunSynchronously();

				WatchableHandlerRtu.Create().ApplyByBroadcast(setLambdas,
					(ts, result, isChanged) => {
						// Example: a third completion taking 412.6 ms shows "Apply | #3 | 14:05:09
						// | 413 ms".
						usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);
						ub.Enabled = true;
					}
				);
			}
		}

		private void SetLamdaUpdate(ModbusRtuClient d) {
			var client = new A3000FDevice(d);
			// Clears update data, then sends the same reboot command the reboot path sends.
			client.ResetUpdateData();
			client.SetSystemCommandReboot();
		}
		private void SetlamdaReboot(ModbusRtuClient d) {
			var client = new A3000FDevice(d);
			client.SetSystemCommandReboot();
		}

		private void UbClose_Click(object sender, EventArgs e) {
			var parent = this.Parent as Panel;
			if(parent == null) return;

			// Uses the same lock as the broadcast start, so removal and disposal cannot interleave
			// with starting a broadcast.
			lock(_syncObject) {
				parent.Controls.Remove(this);
				this.Dispose();
			}
		}

		private void UbReset_Click(object sender, EventArgs e) {
			// Declining either prompt aborts before any device traffic.
			if(MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
			if(MessageBox2.CheckPassword() != DialogResult.OK) return;

			DoResetManyForBroadcast(this.ubReset, this.SetLamdaUpdate);
		}

		private void UbReboot_Click(object sender, EventArgs e) {
			if(MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
			if(MessageBox2.CheckPassword() != DialogResult.OK) return;

			DoResetManyForBroadcast(this.ubReboot, this.SetlamdaReboot);
		}
		#endregion
	}
}
