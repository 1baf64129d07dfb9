/*
 * A user control that shows and edits one telnet enable setting for a group of devices whose
 * addresses come from AssignMany. ApplyMany, RefreshMany and CompareMany each pass the stored
 * address list, the shared _info model and GetLambda to the A2700 WatchableHandler; ApplyMany also
 * passes SetLambda to write values. Each of these disables its own button and shows the spinner
 * first, and the completion callback re-enables it and writes a status line. All three, and
 * closing, take _syncObject, and all three bump the shared _count.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Util;
using LanvoNix.View.A2500;

namespace LanvoNix.View.A2700.Main.Setup
{
	[ToolboxItem(false)]
	public partial class MainTelnetSetupView : UserControl, IPollable
	{
		private readonly object _syncObject = new object();
		private MainTelnetSetupWatch _info = new MainTelnetSetupWatch();
		public MainTelnetSetupWatch ViewSource
		{
			get { return _info; }
			set { _info = value; }
		}
		private List<string> _lastIPAddress = new List<string>();

		private int _count;

		private bool _isUserDisposable;
		public bool IsUserDisposable
		{
			get { return _isUserDisposable; }
			set
			{
				_isUserDisposable = value;
				ubClose.Visible = value;
			}
		}

		#region Constructor

		public MainTelnetSetupView()
		{
			InitializeComponent();
			InitializeBinding();
		}

		protected void InitializeBinding()
		{
			// Fills the combo with the EnableState values using their display strings, then binds
			// both the combo and the label to the same TelnetEnable property of _info.
			_ExtensionsView.InitializeEnums<EnableState>(comboBox1, f => _EnumModbus.ToDisplayString(f), null);
			BizBinding.AddBindings(comboBox1, _info.TelnetEnable, _Constants.ExprCbo);
			BizBinding.AddBindings(userShape1, _info.TelnetEnable, _Constants.ExprLabel);
		}
		#endregion


		#region Lifetime

		public bool AssignMany(string singleAddress, List<string> addressList)
		{
			// Returns false when the list matches the stored one item for item in the same order;
			// otherwise it keeps a copy, so later edits to the caller's list do not change it.
			if (addressList.SequenceEqual(_lastIPAddress)) return false;
			_lastIPAddress = new List<string>(addressList);
			return true;
		}

		public void ApplyMany(List<string> ipAddrApply = null)
		{
			lock (_syncObject)
			{
				// A null argument means all stored addresses; the retry path passes only the ones
				// that failed.
				List<string> ipAddr = ipAddrApply ?? _lastIPAddress;

				// True when some stored address is left out of this call, e.g. stored [A, B] with
				// a retry of [B] leaves A out and gives true.
				bool isReset = _lastIPAddress.Except(ipAddr).Any();

				// RunSynchronously runs the button and spinner change on the current thread before
				// the handler call starts.
				new Task(() =>
				{
					usApply.Enabled = false;
					userLoading.Visible = true;
				}).RunSynchronously();

				WatchableHandler.From(AccuraType.A2700).ApplyChanges(ipAddr, _info, GetLambda, SetLambda, isReset,
					(ts, result, isChanged) =>
					{
						usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count,
							DateTime.Now, ts.TotalMilliseconds);
						usApply.Enabled = true;
						usApply.Focus();
						userLoading.Visible = false;

						// Nothing changed means no failure popup and no follow-up refresh.
						if (!isChanged) return;

						if (result.Fail.Count > 0)
						{
							FormPopupBox box = new FormPopupBox
							{
								Ctrl = new PanelRetryAlter
								{
									BatchResult = result
								},
								StartPosition = FormStartPosition.CenterParent
							};

							// Yes re-runs ApplyMany on the failed addresses only; any other answer
							// refreshes every stored address instead.
							if (box.ShowDialog() == DialogResult.Yes)
							{
								ApplyMany(result.Fail);
							}
							else
							{
								WatchableHandler.From(AccuraType.A2700).Refresh(_lastIPAddress, _info, GetLambda);
							}
						}
						else
						{
							WatchableHandler.From(AccuraType.A2700).Refresh(_lastIPAddress, _info, GetLambda);
						}
					}, WatchableDiffType.Changed);
			}
		}

		public void RefreshMany()
		{
			lock (_syncObject)
			{
				new Task(() =>
				{
					usReset.Enabled = false;
					userLoading.Visible = true;
				}).RunSynchronously();

				WatchableHandler.From(AccuraType.A2700).Refresh(_lastIPAddress, _info, GetLambda,
					ts =>
					{
						usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count,
							DateTime.Now, ts.TotalMilliseconds);
						usReset.Enabled = true;
						usReset.Focus();
						userLoading.Visible = false;
					}, true);
			}
		}

		public void CompareMany()
		{
			lock (_syncObject)
			{
				new Task(() =>
				{
					ubCompare.Enabled = false;
					userLoading.Visible = true;
				}).RunSynchronously();

				WatchableHandler.From(AccuraType.A2700).Compare(_lastIPAddress, _info, GetLambda,
					ts =>
					{
						usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count,
							DateTime.Now, ts.TotalMilliseconds);
						ubCompare.Enabled = true;
						ubCompare.Focus();
						userLoading.Visible = false;
					}, usTop.Text);
			}
		}
		#endregion


		#region Binding

		private StuffMainTelnetSetup GetLambda(ModbusTcpClient d)
		{
			return new A2700Main(d).GetMainTelnetSetup();
		}

		private void SetLambda(ModbusTcpClient d, StuffMainTelnetSetup r)
		{
			// Casts the client to A2700Main and unlocks control and then setup before writing the
			// telnet settings.
			var son = (A2700Main)d;
			son.UnlockControl();
			son.UnlockSetup();
			son.SetMainTelnetSetup(r);
		}
		#endregion Binding

		#region Etc.

		private void UsApply_Click(object sender, EventArgs e)
		{
			// Both the warning and the password check must be accepted, or nothing is applied.
			if (MessageBox2.ShowWarning(false) == DialogResult.Yes)
			{
				if (MessageBox2.CheckPassword() != DialogResult.OK) return;
				ApplyMany();
			}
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
			// Removal and disposal happen only when the parent is a Panel; otherwise the click
			// does nothing.
			var ctrl = Parent as Panel;
			if (ctrl == null) return;
			lock (_syncObject)
			{
				ctrl.Controls.Remove(this);
				Dispose();
			}
		}
		#endregion Etc.
	}
}
