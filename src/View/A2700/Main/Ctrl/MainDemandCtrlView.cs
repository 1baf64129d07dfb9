/*
 * Lets a user set four demand sync and reset flags with check boxes and write them to A2700
 * devices over Modbus. On load the watch model is reset and each box is bound to one of its flags.
 * Apply, after a warning and a password prompt, runs ApplyMany, which hands SetLambda to the
 * handler for each address. When the batch ends, the footer shows a run count and timing, failed
 * addresses can be retried, and otherwise the model is reset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using System.Threading.Tasks;
using LanvoNix.Modbus;
using LanvoNix.Presentation;
using LanvoNix.Modbus.A2700;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Main.Ctrl
{
	[ToolboxItem(false)]
	public partial class MainDemandCtrlView : UserControl, IPollable
	{
		private int _count;
		private bool _isUserDisposable;

		/// <summary>
		/// Address list stored by AssignMany; ApplyMany falls back to it when no list is passed.
		/// </summary>
		private List<string> _lastIPAddress = new List<string>();

		public bool IsUserDisposable
		{
			get { return _isUserDisposable; }
			set
			{
				_isUserDisposable = value;
				ubClose.Visible = value;
			}
		}

		private readonly object _syncObject = new object();
		private readonly MainDemandCtrlWatch _info = new MainDemandCtrlWatch();

		public MainDemandCtrlView()
		{
			InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			_info.ApplyChanges(new MainDemandCtrlStuff());

			// checkbox
			ProviderCheckState providerCS = new ProviderCheckState();
			BizBinding.AddBindingsAlter(cbCurrentSync, _info.CurrentSubdemandSync, c => c.Checked, i => i.Parameter, providerCS);
			BizBinding.AddBindingsAlter(cbCurrentReset, _info.CurrentDemandReset, c => c.Checked, i => i.Parameter, providerCS);
			BizBinding.AddBindingsAlter(cbPowerSync, _info.PowerSubdemandSync, c => c.Checked, i => i.Parameter, providerCS);
			BizBinding.AddBindingsAlter(cbPowerReset, _info.PowerDemandReset, c => c.Checked, i => i.Parameter, providerCS);
			base.OnLoad(e);
		}

		public bool AssignMany(string singleAddress, List<string> addressList)
		{
			// Compares item by item in order, so the same addresses in another order count as a
			// new list and return true.
			if (addressList.SequenceEqual(_lastIPAddress))
				return false;

			// A copy is stored so later changes to the caller's list do not alter it.
			_lastIPAddress = new List<string>(addressList);
			return true;
		}

		public void ApplyMany(List<string> ipAddrApply = null)
		{
			lock (_syncObject)
			{
				List<string> ipAddress = ipAddrApply ?? _lastIPAddress;

				Task t = new Task(() => {
					usApply.Enabled = false;
					userLoading.Visible = true;
				});
				// RunSynchronously runs the lambda on the calling thread, so the button is
				// disabled and the spinner shown before Apply starts.
				t.RunSynchronously();

				WatchableHandler.From(AccuraType.A2700, 0).Apply(ipAddress, SetLambda, (ts, result, isChanged) => {
					usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
					usApply.Enabled = true;
					usApply.Focus();
					userLoading.Visible = false;
					if (result.Fail.Count > 0)
					{
						FormPopupBox form = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
						if (form.ShowDialog() == DialogResult.Yes)
						{
							// The retry passes only the failed addresses, and _count keeps rising,
							// so a retry after run #2 shows #3.
							ApplyMany(result.Fail);
						}
						else
						{
							_info.ApplyChanges(new MainDemandCtrlStuff());
						}
					}
					else
					{
						_info.ApplyChanges(new MainDemandCtrlStuff());
					}
				});
			}
		}

		public void RefreshMany()
		{
		}

		private void SetLambda(ModbusTcpClient d)
		{
			// Throws InvalidCastException if the client is not an A2700Main.
			A2700Main a2700Main = (A2700Main)d;

			// Control and setup are unlocked before the demand control value is written.
			a2700Main.UnlockControl();
			a2700Main.UnlockSetup();
			MainDemandCtrlStuff model = new MainDemandCtrlStuff();
			_info.WriteChangesTo(model, WatchableDiffType.Changed);

			a2700Main.SetMainDemandControl(model.Value);
		}

		private void UsApply_Click(object sender, EventArgs e)
		{
			if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
				return;

			if (MessageBox2.CheckPassword() != DialogResult.OK)
				return;

			ApplyMany();
		}

		private void UbClose_Click(object sender, EventArgs e)
		{
			// Closing does nothing unless the view sits directly in a Panel.
			Panel p = Parent as Panel;
			if (p == null) return;

			// Uses the same lock as ApplyMany, so the view is not removed and disposed while
			// ApplyMany holds it.
			lock (_syncObject)
			{
				p.Controls.Remove(this);
				Dispose();
			}
		}
	}
}
