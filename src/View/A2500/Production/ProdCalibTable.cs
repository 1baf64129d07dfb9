/*
 * A user control that reads production records from one device over Modbus and shows them in a
 * read-only grid. AssignMany stores the selected address. RefreshMany runs a read for that single
 * address through WatchableHandler, with GetLambda doing the read on each connection and
 * FillSpread rebuilding the grid from the wrapped results. RefreshMany and the close handler take
 * the same lock. The Refresh button stays disabled and a spinner shows until the refresh callback
 * restores them.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Production;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Handler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.View.A2500.Production {

	/// <summary>Displays production data table</summary>
	[ ToolboxItem(false) ]
	public partial class ProdCalibTable: UserControl, IPollableAlias, IPollable {

		public AccuraType Alias { get; set; }

		int _count;
		string _ipSelected;
		BindingList<StuffProdData> _configs;

		bool _isUserDisposable;

		/// <summary>
		/// Setting this also shows or hides the close button, so only instances marked
		/// user-disposable can be closed from the UI.
		/// </summary>
		public bool IsUserDisposable {
			get { return _isUserDisposable; }
			set {
				_isUserDisposable = value;
				ubClose.Visible = value;
			}
		}
	
		readonly object _syncObject = new object();
		readonly ComparerIPAddress _comparer = new ComparerIPAddress();

		public ProdCalibTable() {
			InitializeComponent();
			InitializeBindings();
		}

		public bool AssignMany(string singleAddress, List<string> addressList) {
			// Returns false when the address is unchanged, so the caller can skip a refresh; a
			// newly assigned null address shows as empty text.
			if (_ipSelected == singleAddress) {
				return false;
			}

			_ipSelected = singleAddress;
			usCurrIPAddr.Text = singleAddress ?? string.Empty;

			return true;
		}

		public void ApplyMany(List<string> ipAddrApply = null) {

		}

		public void RefreshMany() {
			var listIpAddr = new List<string>() { _ipSelected };

			lock (_syncObject) {  // it makes client to wait until done
				// Running the task synchronously applies these UI changes on the calling thread
				// before the read starts.
				new Task(() => {

					usReset.Enabled = false;
					userLoading.Visible = true;

				}).RunSynchronously();

				var handler = WatchableHandler.From(Alias, 0);
				handler.Refresh<List<StuffProdData>>(listIpAddr, GetLambda, CancellationToken.None,
					(ts, data) => {

						// The counter goes up once per completed refresh; for example, a third
						// refresh taking 412.6 ms shows "Refresh | #3 | 14:05:09 | 413 ms".
						usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
						AResult.Try(Application.DoEvents, false);
						AResult.Try(() => FillSpread(data), true);
						usReset.Enabled = true;
						usReset.Focus();
						userLoading.Visible = false;
					});


			}
		}

		void InitializeBindings() {
			dvMain.InitializeSpread();
			dvMain.AutoGenerateColumns = false;
			_configs = new BindingList<StuffProdData>();


			dvMain.DataSource = _configs;

			colIPAddr.DataPropertyName = nameof(StuffProdData.IPAddress);
			colModuleID.DataPropertyName = nameof(StuffProdData.ModuleID);
			colModel.DataPropertyName = nameof(StuffProdData.Model);
			colCalibDate.DataPropertyName = nameof(StuffProdData.Utc);
			colTag.DataPropertyName = nameof(StuffProdData.Tag);

			colTag.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
		}

		List<StuffProdData> GetLambda(ModbusTcpClient d, CancellationToken token) {
			var a = (A2500Prod)new TamperedModbus(Alias, d);
			var data = a.GetProdData();

			foreach (var it in data) {
				it.IPAddress = d.IpEndpoint.ToAddressString();
			}

			return data;
		}

		void FillSpread(List<Wrapper<List<StuffProdData>>> data) {

			// Each record's address is replaced with its wrapper's address, overwriting the one
			// GetLambda set from the endpoint.
			foreach (var w in data) {
				foreach (var it in w.Data) {
					it.IPAddress = w.IPAddress;
				}
			}

			var inlineFilter = data.SelectMany(it => it.Data).Where(it => it != null);
			// Null records are dropped, and the rest are ordered by address using the IP comparer.
			var deori = inlineFilter.OrderBy(it => it.IPAddress, _comparer).ToList();

			// The grid gets a new binding list rather than an updated one.
			_configs = new BindingList<StuffProdData>(deori);
			dvMain.DataSource = _configs;

			dvMain.ClearSelection();
		}

		void UsReset_Click(object sender, EventArgs e) {
			RefreshMany();
		}

		void UbClose_Click(object sender, EventArgs e) {
			lock(_syncObject) {
				// Closing only works when the control sits directly in a Panel; otherwise the
				// click does nothing.
				var panel = Parent as Panel;
				if (panel == null) {
					return;
				}

				panel.Controls.Remove(this);

				Dispose();
			}
		}


	}

}
