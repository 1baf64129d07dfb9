/*
 * Polls a list of A2300 devices over Modbus TCP and, while recording is on, appends selected
 * measured data to one CSV file per device address and record key. A 250 ms timer, started by the
 * Record button, calls RefreshMany. RefreshMany passes the address list to
 * WatchableHandler.Refresh with GetLambda as the per-device reader. The batch callback lets a
 * per-address RecordDataEld judge each sample against the shared RecordInfoEld settings, and sends
 * whatever it yields to RecordEld, which opens files on first use and appends rows. StopRecordEld
 * turns recording and the timer off and disposes the open streams; it also runs when the handle is
 * destroyed.
 */
using System;
using System.Linq;
using System.IO;
using System.Text;
using System.Threading;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Util;
using LanvoNix.View;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Presentation;
using LanvoNix.Properties;

namespace LanvoNix.View.A2300.Recorder
{
	[ToolboxItem(false)]
	public class ViewA2300RecorderMany : UserControl, IPollable
	{
		/// <summary>
		/// Set inside RefreshMany and cleared in the callback's finally, so a refresh requested
		/// while one is still marked running returns at once.
		/// </summary>
		private bool _isRunning = false;
		private System.Timers.Timer _timer = null;
		private bool _isUserDisposable = false;

		/// <summary>
		/// Setting this also shows or hides the close button, which the designer code hides by
		/// default.
		/// </summary>
		public bool IsUserDisposable
		{
			get { return _isUserDisposable; }
			set
			{
				_isUserDisposable = value;
				ubClose.Visible = value;
			}
		}

		public ViewA2300RecorderMany()
		{
			InitializeComponent();

			this.Initialize_RecordEld();
			this.usRecordEldPath.Text = string.Empty;

			_timer = new System.Timers.Timer(250.0);
			// No SynchronizingObject is set, so Elapsed fires on a thread-pool thread; RefreshMany
			// is handed to InvokeLocal rather than called directly.
			_timer.Elapsed += ((object ss, System.Timers.ElapsedEventArgs ee) => this.InvokeLocal(() => this.RefreshMany()));
			_timer.Enabled = false;
		}

		/// <summary>
		/// The timer is disposed and nulled before StopRecordEld, whose own null check then skips
		/// it; open CSV files are closed even when the Stop button was never pressed.
		/// </summary>
		protected override void OnHandleDestroyed(EventArgs e)
		{
			if (_timer != null)
			{
				_timer.Dispose();
				_timer = null;
			}

			this.StopRecordEld();

			base.OnHandleDestroyed(e);
		}

		/// <summary>
		/// SequenceEqual is order-sensitive: the same addresses in the same order return false and
		/// change nothing; otherwise a copy is stored, so later edits to the caller's list don't
		/// reach polling.
		/// </summary>
		public bool AssignMany(string singleAddress, List<string> addressList)
		{
			if (_ipList.SequenceEqual(addressList)) return false;

			_ipList = new List<string>(addressList);
			usCurrIPAddr.Text = string.Format("{0}", _ipList.Count);

			return true;
		}

		public void ApplyMany(List<string> ipAddrApply = null)
		{
		}

		public void RefreshMany()
		{
			if (_isRunning == true) return;

			lock (_syncObject)
			{
				_isRunning = true;

				WatchableHandler.From(DaldadexType.A2300).Refresh<MeasuredData>
				(
					_ipList,
					this.GetLambda,
					CancellationToken.None,
					(ts, list) =>
					{
						bool flag = false;
						try
						{
							// An empty batch returns here, but the finally still counts it and
							// clears _isRunning.
							if (list.Count <= 0) return;

							if (_records != null && _info != null && _info.Enabled == true)
							{
								foreach (var w in list)
								{
									// One RecordDataEld per address, created the first time that
									// address appears; the list is cleared when recording starts
									// or stops, so each session begins fresh.
									var r = _records.FirstOrDefault(f => f.IPAddress == w.IPAddress);
									if (r == null)
									{
										r = new RecordDataEld(w.IPAddress);
										_records.Add(r);
									}

									r.CheckData(_info, w.Data);
									var subList = r.GetDataToSave();
									if (subList != null && subList.Any() == true) this.RecordEld(w.IPAddress, subList);
								}
							}
						}
						finally
						{
							_count++;

							// Example status text: "Refresh | #12 | 14:03:07 | 38 ms", where the
							// last value is ts rounded to whole milliseconds.
							if (flag == false) usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);

							// 마지막 처리.
							_isRunning = false;
						}
					}
				);
			}
		}

		private int _count = 0;
		private SortedDictionary<string, ushort> _indicePrev = null;
		/// <summary>
		/// Per-device reader, keyed by the endpoint address text. The index a device last returned
		/// is passed into its next read; a device seen for the first time is asked with
		/// ushort.MaxValue. A null result or missing Info leaves the stored index unchanged, so the
		/// next call repeats it.
		/// </summary>
		private MeasuredData GetLambda(ModbusTcpClient d, CancellationToken token)
		{
			string k = d.IpEndpoint.Address.ToString();

			if (_indicePrev == null) _indicePrev = new SortedDictionary<string, ushort>();
			ushort v;
			if (!_indicePrev.TryGetValue(k, out v))
			{
				v = ushort.MaxValue;
				_indicePrev.Add(k, v);
			}

			A2300Device dev = new A2300Device(d);
			dev.SetAggregationSelection(AggregationSelection.BaseAggregation);
			MeasuredData item = dev.GetMeasuredData_CT3PAbove5A(v);

			if (_indicePrev != null && _indicePrev.ContainsKey(k) == true && item != null && item.Info != null)
				_indicePrev[k] = item.Info.MeasuredDataIndex;

			return item;
		}

		/// <summary>
		/// When a control is hidden, shows the control held in its Tag; becoming visible, a missing
		/// Tag or a disposed control does nothing.
		/// </summary>
		private void Common_VisibleChanged(object sender, EventArgs e)
		{
			var a = sender as Control;
			if (a == null) return;
			if (a.IsDisposed == true) return;

			var b = a.Tag as Control;
			if (b == null) return;
			if (b.IsDisposed == true) return;

			if (a.Visible == false)
				b.Visible = true;
		}

		private void UsReset_Click(object sender, EventArgs e)
		{
			this.RefreshMany();
		}

		/// <summary>
		/// Closes only when hosted directly in a Panel; removal and Dispose run under _syncObject,
		/// the lock RefreshMany holds while starting a poll.
		/// </summary>
		private void UbClose_Click(object sender, EventArgs e)
		{
			var panel = this.Parent as Panel;
			if (panel == null) return;

			lock (_syncObject)
			{
				panel.Controls.Remove(this);
				this.Dispose();
			}
		}

		private void TimUpdate_Tick(object sender, EventArgs e)
		{
			this.RefreshMany();
		}

		private readonly object _syncObject = new object();
		private List<string> _ipList = new List<string>();

		#region [ RecordELD ]

		/// <summary>
		/// Creates the shared settings, per-address state and stream map, then binds three text
		/// boxes to RecordInfoEld properties through BizBinding with the providers shown.
		/// </summary>
		private void Initialize_RecordEld()
		{
			_info = new RecordInfoEld();
			_records = new List<RecordDataEld>();
			_listStream = new SortedList<Tuple<string, ushort>, FileStream>();

			BizBinding.AddBindingSimple<UserTextBox, RecordInfoEld>
			(
				utbIResidualThrAlter, ctrl => ctrl.Text, _info, f => f.IResidualThreshold,
				new ProviderSingle(3)
			);

			BizBinding.AddBindingSimple<UserTextBox, RecordInfoEld>
			(
				utbMinOccurrence, ctrl => ctrl.Text, _info, f => f.MinOccurrence,
				new ProviderInt(2, 100)
			);

			BizBinding.AddBindingSimple<UserTextBox, RecordInfoEld>
			(
				utbAggrCountAlter, ctrl => ctrl.Text, _info, f => f.NumberToSave,
				new ProviderInt(32, 128)
			);
		}

		private string _basePath = null;
		private RecordInfoEld _info = null;
		private List<RecordDataEld> _records = null;
		private SortedList<Tuple<string, ushort>, FileStream> _listStream = null;

		/// <summary>
		/// Two passes: missing files are opened one by one, so _listStream is changed only here;
		/// the parallel pass only reads the map and writes each key's rows to that key's own
		/// stream.
		/// </summary>
		private void RecordEld(string ipAddr, SortedList<ushort, List<RecordResultEld>> list)
		{
			foreach (var temp in list)
			{
				var key = Tuple.Create(ipAddr, temp.Key);

				FileStream stmResult;
				if (_listStream.TryGetValue(key, out stmResult) == false)
				{
					var path = Path.GetDirectoryName(_basePath);
					var name = Path.GetFileNameWithoutExtension(_basePath) + string.Format("_{0}_{1:D2}.csv", ipAddr.Replace(".", "_"), temp.Key);
					var fullPath = Path.Combine(path, name);
					// FileMode.Create overwrites an existing file; if opening fails nothing is
					// stored, that key's rows are skipped below, and the open is retried with the
					// next batch.
					var aResult = AResult.Try<FileStream>(() => new FileStream(fullPath, FileMode.Create, FileAccess.ReadWrite, FileShare.Read));
					if (aResult.IsValid == true && aResult.Data != null)
					{
						stmResult = aResult.Data;
						// The writer is flushed but not disposed, which keeps the FileStream open
						// for later rows.
						var writer = new StreamWriter(stmResult, Encoding.UTF8);
						writer.WriteLine(this.MakeHeaderEld());
						writer.Flush();
						_listStream.Add(key, stmResult);
					}
				}
			}

			list.AsParallel().ForAll
			(
				item =>
				{
					var key = Tuple.Create(ipAddr, item.Key);
					FileStream stmResult;
					if (_listStream.TryGetValue(key, out stmResult) == false) return;

					var writer = new StreamWriter(stmResult, Encoding.UTF8);
					foreach (var sub in item.Value)
					{
						writer.WriteLine(this.MakeRowEld(sub));
					}
					// Each of these writes two line breaks, leaving empty lines between batches in
					// the file.
					writer.WriteLine(Environment.NewLine);
					writer.WriteLine(Environment.NewLine);
					writer.Flush();
				}
			);
		}

		/// <summary>
		/// Returns at once unless recording is enabled, so a second call after Stop, or from handle
		/// destruction, changes nothing.
		/// </summary>
		private void StopRecordEld()
		{
			if (_records == null || _info == null || _info.Enabled == false) return;

			// Exceptions from these control updates are swallowed so the state reset and stream
			// cleanup below still run.
			try
			{
				this.usRecordEldPath.Text = string.Empty;
				this.usRecordEldPath.Visible = false;
				this.btnRecordEldStop.Enabled = false;
				this.btnRecordEld.Enabled = true;
			}
			catch { }

			_info.Enabled = false;
			_records.Clear();
			if (_timer != null) _timer.Enabled = false;

			if (_listStream == null || _listStream.Any() == false) return;

			// The map is copied and emptied before disposing, so no lookup finds a closed stream.
			var list = _listStream.Select(f => f.Value).ToList();
			_listStream.Clear();

			foreach (var stm in list) stm.Dispose();
		}

		/// <summary>
		/// Forty column names; MakeRowEld emits values in exactly this order, so a column added
		/// here needs a matching value there.
		/// </summary>
		private string MakeHeaderEld()
		{
			var lsStr = new List<object> {
				"Index", 
				"Aggregation", 
				"StartUtc", 
				"EndUtc", 
				"I A", 
				"I B", 
				"I C", 
				"I Average", 
				"IFund A", 
				"IFund B", 
				"IFund C", 
				"IFund Average", 
				"I THD A", 
				"I THD B", 
				"I THD C", 
				"Crest A", 
				"Crest B", 
				"Crest C", 
				"K A", 
				"K B", 
				"K C", 
				"Occurrence",
				"I Residual", 
				"I Leakage", 
				"PF A", 
				"PF B", 
				"PF C", 
				"PF Total", 
				"KW A", 
				"KW B", 
				"KW C", 
				"KW Total", 
				"KVAR A", 
				"KVAR B", 
				"KVAR C", 
				"KVAR Total", 
				"KVA A", 
				"KVA B", 
				"KVA C", 
				"KVA Total"
			};

			return string.Join(",", lsStr);
		}

		/// <summary>
		/// Times are written inside single quotes with milliseconds; the Occurrence column holds ●
		/// only when sub.IsTarget is true, otherwise it is empty.
		/// </summary>
		private string MakeRowEld(RecordResultEld sub)
		{
			MeasuredDataCT3P data = sub.Data;
			List<object> lsStr = new List<object> {
				data.Info.MeasuredDataIndex, 
				data.Info.AggregationSelection, 
				string.Format("'{0:yyyy-MM-dd HH:mm:ss.fff}'", data.Info.StartFrameUtc), 
				string.Format("'{0:yyyy-MM-dd HH:mm:ss.fff}'", data.Info.EndFrameUtc), 
				data.Current_A, 
				data.Current_B, 
				data.Current_C, 
				data.Current_Average, 
				data.Fundamental_Current_A, 
				data.Fundamental_Current_B, 
				data.Fundamental_Current_C, 
				data.Fundamental_Current_Average, 
				data.Current_THD_A, 
				data.Current_THD_B, 
				data.Current_THD_C, 
				data.Crest_Factor_A, 
				data.Crest_Factor_B, 
				data.Crest_Factor_C, 
				data.K_Factor_A, 
				data.K_Factor_B, 
				data.K_Factor_C, 
				(sub.IsTarget == true) ? "●" : string.Empty,
				data.Zero_Sequence_Component_Current, 
				data.ZCT_Current, 
				data.Power_Factor_A, 
				data.Power_Factor_B, 
				data.Power_Factor_C, 
				data.Power_Factor_Total, 
				data.KW_A, 
				data.KW_B, 
				data.KW_C, 
				data.KW_Total, 
				data.KVAR_A, 
				data.KVAR_B, 
				data.KVAR_C, 
				data.KVAR_Total, 
				data.KVA_A, 
				data.KVA_B, 
				data.KVA_C, 
				data.KVA_Total
			};

			return string.Join(",", lsStr);
		}

		/// <summary>
		/// Recording starts only after a file is chosen; that name is a base for the per-address
		/// files, shown to the user as name_[IP]_[ID].csv.
		/// </summary>
		private void BtnRecordEld_Click(object sender, EventArgs e)
		{
			sfd.Filter = "CSV (Comma delimited)|*.csv";
			if (sfd.ShowDialog() != DialogResult.OK) return;

			_basePath = sfd.FileName;
			_info.Enabled = true;
			_records.Clear();
			_timer.Enabled = true;

			this.btnRecordEld.Enabled = false;
			this.btnRecordEldStop.Enabled = true;

			this.usRecordEldPath.Text = Path.GetFileNameWithoutExtension(sfd.FileName) + "_[IP]_[ID].csv";
			this.usRecordEldPath.Visible = true;
		}

		/// <summary>
		/// After stopping, opens the output folder in Explorer if it exists.
		/// </summary>
		private void BtnRecordEldStop_Click(object sender, EventArgs e)
		{
			this.StopRecordEld();

			var path = Path.GetDirectoryName(_basePath);
			if (Directory.Exists(path) == true) Process.Start("explorer.exe", path);
		}

		/// <summary>
		/// Double-clicking the file label opens the output folder, but only while recording.
		/// </summary>
		private void UsRecordEldPath_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (_info == null || _info.Enabled == false) return;

			var path = Path.GetDirectoryName(_basePath);
			if (Directory.Exists(path) == true) Process.Start("explorer.exe", path);
		}
		#endregion

		#region [ Resource Handling ]

		protected override void Dispose(bool disposing)
		{
			if (disposing == true && components != null)
			{
				components.Dispose();
			}

			if (disposing == true && _timer != null)
			{
				_timer.Dispose();
			}

			base.Dispose(disposing);
		}
		#endregion

		#region [ Component Designer generated code ]

		private IContainer components = null;

		private ToolTip ttDetail;
		private SaveFileDialog sfd;
		private UserButtonExit ubClose;
		private UserSideDock usRight;
		private UserSideDock usLeft;
		private UserMenuTitle usTop;
		private UserPanelTrail pBottom;
		private UserLabelUnderline usBottom;
		private UserLabelUnderline userLabel8;
		private UserTextBox utbIResidualThrAlter;
		private UserLabelUnderline userLabel9;
		private UserTextBox utbMinOccurrence;
		private UserLabelUnderline userLabel10;
		private UserTextBox utbAggrCountAlter;
		private UserShape usRecordEldPath;
		private UserLabelUnderline userLabel11;
		private UserButtonSide btnRecordEld;
		private UserButtonSide btnRecordEldStop;
		private UserTextBox usCurrIPAddr;
		private UserLabelUnderline userShape1;

		/// <summary>
		/// Lays out a title bar, two side docks, a bottom status strip, the read-only device count,
		/// three settings boxes and the Record/Stop pair; Stop starts disabled and the close button
		/// hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.ttDetail = new ToolTip(this.components);
			this.sfd = new SaveFileDialog();
			this.usCurrIPAddr = new UserTextBox();
			this.userShape1 = new UserLabelUnderline();
			this.userLabel11 = new UserLabelUnderline();
			this.utbIResidualThrAlter = new UserTextBox();
			this.utbMinOccurrence = new UserTextBox();
			this.utbAggrCountAlter = new UserTextBox();
			this.usRecordEldPath = new UserShape();
			this.userLabel9 = new UserLabelUnderline();
			this.userLabel10 = new UserLabelUnderline();
			this.userLabel8 = new UserLabelUnderline();
			this.ubClose = new UserButtonExit();
			this.btnRecordEldStop = new UserButtonSide();
			this.btnRecordEld = new UserButtonSide();
			this.usRight = new UserSideDock();
			this.usLeft = new UserSideDock();
			this.usTop = new UserMenuTitle();
			this.pBottom = new UserPanelTrail();
			this.usBottom = new UserLabelUnderline();
			this.pBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// usCurrIPAddr
			// 
			this.usCurrIPAddr.Alignment = StringAlignment.Far;
			this.usCurrIPAddr.BackColor = SystemColors.Window;
			this.usCurrIPAddr.DefaultText = "";
			this.usCurrIPAddr.EditingTextBoxOffset = new Point(0, 1);
			this.usCurrIPAddr.Location = new Point(199, 30);
			this.usCurrIPAddr.Margin = new Padding(3, 1, 3, 1);
			this.usCurrIPAddr.Name = "usCurrIPAddr";
			this.usCurrIPAddr.ReadOnly = true;
			this.usCurrIPAddr.Shape = UserTextBox.ShapeType.InnerShadow;
			this.usCurrIPAddr.Size = new Size(58, 23);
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
			this.userShape1.Size = new Size(180, 23);
			this.userShape1.TabIndex = 4;
			this.userShape1.Text = "Number of Devices";
			// 
			// userLabel11
			// 
			this.userLabel11.Alignment = StringAlignment.Near;
			this.userLabel11.AllowNarrowSetWidth = true;
			this.userLabel11.BackColorAlternative = SystemColors.Window;
			this.userLabel11.ForeColor = Color.FromArgb(140, 56, 54);
			this.userLabel11.Location = new Point(14, 134);
			this.userLabel11.Margin = new Padding(3, 1, 3, 1);
			this.userLabel11.MaximumRatio = 0.9F;
			this.userLabel11.Name = "userLabel11";
			this.userLabel11.Offset = new Point(1, 0);
			this.userLabel11.Size = new Size(90, 20);
			this.userLabel11.TabIndex = 12;
			this.userLabel11.Text = "File Name";
			// 
			// utbIResidualThrAlter
			// 
			this.utbIResidualThrAlter.Alignment = StringAlignment.Far;
			this.utbIResidualThrAlter.BackColor = SystemColors.Window;
			this.utbIResidualThrAlter.DefaultText = "";
			this.utbIResidualThrAlter.EditingTextBoxOffset = new Point(0, 1);
			this.utbIResidualThrAlter.ForeColor = Color.FromArgb(140, 56, 54);
			this.utbIResidualThrAlter.Location = new Point(199, 56);
			this.utbIResidualThrAlter.Margin = new Padding(3, 1, 3, 1);
			this.utbIResidualThrAlter.Name = "utbIResidualThrAlter";
			this.utbIResidualThrAlter.ReadOnly = false;
			this.utbIResidualThrAlter.Shape = UserTextBox.ShapeType.InnerShadow;
			this.utbIResidualThrAlter.Size = new Size(58, 23);
			this.utbIResidualThrAlter.TabIndex = 7;
			// 
			// utbMinOccurrence
			// 
			this.utbMinOccurrence.Alignment = StringAlignment.Far;
			this.utbMinOccurrence.BackColor = SystemColors.Window;
			this.utbMinOccurrence.DefaultText = "";
			this.utbMinOccurrence.EditingTextBoxOffset = new Point(0, 1);
			this.utbMinOccurrence.ForeColor = Color.FromArgb(140, 56, 54);
			this.utbMinOccurrence.Location = new Point(199, 82);
			this.utbMinOccurrence.Margin = new Padding(3, 1, 3, 1);
			this.utbMinOccurrence.Name = "utbMinOccurrence";
			this.utbMinOccurrence.ReadOnly = false;
			this.utbMinOccurrence.Shape = UserTextBox.ShapeType.InnerShadow;
			this.utbMinOccurrence.Size = new Size(58, 23);
			this.utbMinOccurrence.TabIndex = 9;
			// 
			// utbAggrCountAlter
			// 
			this.utbAggrCountAlter.Alignment = StringAlignment.Far;
			this.utbAggrCountAlter.BackColor = SystemColors.Window;
			this.utbAggrCountAlter.DefaultText = "";
			this.utbAggrCountAlter.EditingTextBoxOffset = new Point(0, 1);
			this.utbAggrCountAlter.ForeColor = Color.FromArgb(140, 56, 54);
			this.utbAggrCountAlter.Location = new Point(199, 108);
			this.utbAggrCountAlter.Margin = new Padding(3, 1, 3, 1);
			this.utbAggrCountAlter.Name = "utbAggrCountAlter";
			this.utbAggrCountAlter.ReadOnly = false;
			this.utbAggrCountAlter.Shape = UserTextBox.ShapeType.InnerShadow;
			this.utbAggrCountAlter.Size = new Size(58, 23);
			this.utbAggrCountAlter.TabIndex = 11;
			// 
			// usRecordEldPath
			// 
			this.usRecordEldPath.Alignment = StringAlignment.Near;
			this.usRecordEldPath.AllowNarrowSetWidth = true;
			this.usRecordEldPath.CustomObject = null;
			this.usRecordEldPath.DefaultText = "";
			this.usRecordEldPath.ForeColor = Color.FromArgb(140, 56, 54);
			this.usRecordEldPath.Location = new Point(111, 134);
			this.usRecordEldPath.Margin = new Padding(3, 9, 3, 1);
			this.usRecordEldPath.Name = "usRecordEldPath";
			this.usRecordEldPath.Offset = new Point(1, 0);
			this.usRecordEldPath.Padding = new Padding(2);
			this.usRecordEldPath.Shape = UserShape.ShapeType.Label;
			this.usRecordEldPath.Size = new Size(147, 18);
			this.usRecordEldPath.TabIndex = 13;
			this.usRecordEldPath.Text = "filename.csv";
			this.usRecordEldPath.MouseDoubleClick += new MouseEventHandler(this.UsRecordEldPath_MouseDoubleClick);
			// 
			// userLabel9
			// 
			this.userLabel9.Alignment = StringAlignment.Near;
			this.userLabel9.AllowNarrowSetWidth = true;
			this.userLabel9.BackColorAlternative = SystemColors.Window;
			this.userLabel9.Enabled = false;
			this.userLabel9.Font = new Font("Segoe UI", 9F);
			this.userLabel9.ForeColor = Color.FromArgb(140, 56, 54);
			this.userLabel9.Location = new Point(14, 82);
			this.userLabel9.Margin = new Padding(3, 17, 3, 1);
			this.userLabel9.MaximumRatio = 0.9F;
			this.userLabel9.Name = "userLabel9";
			this.userLabel9.Padding = new Padding(1, 0, 0, 3);
			this.userLabel9.Size = new Size(179, 23);
			this.userLabel9.TabIndex = 8;
			this.userLabel9.Text = "Min # of Consecutive Occurrences";
			// 
			// userLabel10
			// 
			this.userLabel10.Alignment = StringAlignment.Near;
			this.userLabel10.AllowNarrowSetWidth = true;
			this.userLabel10.BackColorAlternative = SystemColors.Window;
			this.userLabel10.Enabled = false;
			this.userLabel10.Font = new Font("Segoe UI", 9F);
			this.userLabel10.ForeColor = Color.FromArgb(140, 56, 54);
			this.userLabel10.Location = new Point(14, 107);
			this.userLabel10.Margin = new Padding(3, 17, 3, 1);
			this.userLabel10.MaximumRatio = 0.9F;
			this.userLabel10.Name = "userLabel10";
			this.userLabel10.Padding = new Padding(1, 0, 0, 0);
			this.userLabel10.Size = new Size(179, 23);
			this.userLabel10.TabIndex = 10;
			this.userLabel10.Text = "# of Aggregation";
			// 
			// userLabel8
			// 
			this.userLabel8.Alignment = StringAlignment.Near;
			this.userLabel8.AllowNarrowSetWidth = true;
			this.userLabel8.BackColorAlternative = SystemColors.Window;
			this.userLabel8.Enabled = false;
			this.userLabel8.Font = new Font("Segoe UI", 9F);
			this.userLabel8.ForeColor = Color.FromArgb(140, 56, 54);
			this.userLabel8.Location = new Point(14, 56);
			this.userLabel8.Margin = new Padding(3, 17, 3, 1);
			this.userLabel8.MaximumRatio = 0.9F;
			this.userLabel8.Name = "userLabel8";
			this.userLabel8.Padding = new Padding(1, 0, 0, 3);
			this.userLabel8.Size = new Size(179, 26);
			this.userLabel8.TabIndex = 6;
			this.userLabel8.Text = "Residual Current Threshold [A]";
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
			// btnRecordEldStop
			// 
			this.btnRecordEldStop.AllowNarrowSetWidth = true;
			this.btnRecordEldStop.BackColor = Color.FromArgb(230, 185, 184);
			this.btnRecordEldStop.BorderCorner = 0;
			this.btnRecordEldStop.BorderWidth = 0;
			this.btnRecordEldStop.Enabled = false;
			this.btnRecordEldStop.ForeColor = Color.FromArgb(140, 56, 54);
			this.btnRecordEldStop.Location = new Point(199, 156);
			this.btnRecordEldStop.Name = "btnRecordEldStop";
			this.btnRecordEldStop.Padding = new Padding(0, 2, 0, 0);
			this.btnRecordEldStop.Shape = UserButtonSide.ShapeType.ButtonExtra;
			this.btnRecordEldStop.Size = new Size(58, 20);
			this.btnRecordEldStop.TabIndex = 15;
			this.btnRecordEldStop.Text = "Stop";
			this.btnRecordEldStop.Click += new EventHandler(this.BtnRecordEldStop_Click);
			// 
			// btnRecordEld
			// 
			this.btnRecordEld.AllowNarrowSetWidth = true;
			this.btnRecordEld.BackColor = Color.FromArgb(230, 185, 184);
			this.btnRecordEld.BorderCorner = 0;
			this.btnRecordEld.BorderWidth = 0;
			this.btnRecordEld.ForeColor = Color.FromArgb(140, 56, 54);
			this.btnRecordEld.Location = new Point(110, 156);
			this.btnRecordEld.Name = "btnRecordEld";
			this.btnRecordEld.Padding = new Padding(0, 2, 0, 0);
			this.btnRecordEld.Shape = UserButtonSide.ShapeType.ButtonExtra;
			this.btnRecordEld.Size = new Size(86, 20);
			this.btnRecordEld.TabIndex = 14;
			this.btnRecordEld.Text = "Record";
			this.btnRecordEld.Click += new EventHandler(this.BtnRecordEld_Click);
			// 
			// usRight
			// 
			this.usRight.Dock = DockStyle.Right;
			this.usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
			this.usRight.Location = new Point(260, 24);
			this.usRight.Margin = new Padding(0);
			this.usRight.Name = "usRight";
			this.usRight.Size = new Size(10, 162);
			this.usRight.TabIndex = 3;
			// 
			// usLeft
			// 
			this.usLeft.Dock = DockStyle.Left;
			this.usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
			this.usLeft.Location = new Point(0, 24);
			this.usLeft.Margin = new Padding(0);
			this.usLeft.Name = "usLeft";
			this.usLeft.Size = new Size(10, 162);
			this.usLeft.TabIndex = 2;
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
			this.usTop.Text = "Measured Data Recorder ― ELD";
			// 
			// pBottom
			// 
			this.pBottom.Controls.Add(this.usBottom);
			this.pBottom.Dock = DockStyle.Bottom;
			this.pBottom.Location = new Point(0, 186);
			this.pBottom.Margin = new Padding(3, 7, 3, 3);
			this.pBottom.Name = "pBottom";
			this.pBottom.Padding = new Padding(12, 1, 12, 1);
			this.pBottom.Size = new Size(270, 20);
			this.pBottom.TabIndex = 16;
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
			// ViewA2300RecorderMany
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.Window;
			this.Controls.Add(this.usCurrIPAddr);
			this.Controls.Add(this.userShape1);
			this.Controls.Add(this.userLabel11);
			this.Controls.Add(this.utbIResidualThrAlter);
			this.Controls.Add(this.utbMinOccurrence);
			this.Controls.Add(this.utbAggrCountAlter);
			this.Controls.Add(this.usRecordEldPath);
			this.Controls.Add(this.userLabel9);
			this.Controls.Add(this.userLabel10);
			this.Controls.Add(this.userLabel8);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.btnRecordEldStop);
			this.Controls.Add(this.btnRecordEld);
			this.Controls.Add(this.usRight);
			this.Controls.Add(this.usLeft);
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.pBottom);
			this.Font = new Font("Segoe UI", 9F);
			this.Name = "ViewA2300RecorderMany";
			this.Size = new Size(270, 206);
			this.pBottom.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
