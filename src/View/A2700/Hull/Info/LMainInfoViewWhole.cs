/*
 * A user control that shows identity and version data for four units read over Modbus TCP: the LM,
 * the LM partner, the LD and the LD partner. OnLoad binds each read-only box and its label to a
 * property of one of four watch objects. AssignMany stores the device address list. RefreshMany
 * and CompareMany hand that list to the A2700 watchable handler. For each client, the handler
 * calls GetLambda or GetNameValueLambda, then runs a callback that fills the watches and the
 * status line. Refresh, compare and close all take the same lock, and the close button removes and
 * disposes the control from a Panel parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700.Hull;
using LanvoNix.Modbus.A2700.Hull.Info;
using LanvoNix.Properties;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Hull.Info
{
	[ToolboxItem(false)]
	public partial class LMainInfoViewWhole : UserControl, IPollable
	{
		/// <summary>
		/// Lock shared by RefreshMany, CompareMany and UbClose_Click, so starting a refresh,
		/// starting a compare and closing the control never overlap on the calling threads.
		/// </summary>
		private readonly object _syncObject = new object();
		/// <summary>
		/// LM-type watches serve the LM group and its partner. LD-type watches serve the LD group
		/// and its partner. Each watch is a binding source in OnLoad and receives data in the
		/// refresh callback.
		/// </summary>
		private readonly LMainInfoWatchLM _watchLM = new LMainInfoWatchLM();
		private readonly LMainInfoWatchLM _watchLM2 = new LMainInfoWatchLM();
		private readonly LMainInfoWatchLD _watchLD = new LMainInfoWatchLD();
		private readonly LMainInfoWatchLD _watchLD2 = new LMainInfoWatchLD();
		/// <summary>
		/// Holds the addresses last accepted by AssignMany. It starts empty, so a refresh or
		/// compare before any assignment passes an empty list to the handler.
		/// </summary>
		private List<string> _lastIPAddress = new List<string>();
		/// <summary>
		/// Both the refresh and compare callbacks increment this counter. Their run numbers
		/// therefore interleave in the status line, for example Refresh #1, Compare #2, Refresh #3.
		/// </summary>
		private int _count = 0;
		
		private bool _isUserDisposable = false;
		/// <summary>
		/// The setter also toggles the close button. The button and the field both start hidden and
		/// false, so the control can only be closed by the user once a caller opts in.
		/// </summary>
		public bool IsUserDisposable
		{
			get
			{
				return _isUserDisposable;
			}
			set
			{
				_isUserDisposable = value;
				this.ubClose.Visible = value;
			}
		}

		public LMainInfoViewWhole()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Bindings are registered here rather than in the constructor, and base.OnLoad runs last
		/// so they exist before any Load handlers. Every binding below reuses the same three
		/// provider instances.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			// foreColor0 matches the designer's text box colour. ProviderBooleanColor chooses
			// between these two colours from a unit's IsValid flag in the colour bindings further
			// down.
			Color foreColor0 = Color.FromArgb(98, 107, 122);
			Color foreColor1 = Color.FromArgb(162, 172, 184);
			var booleanColor = new ProviderBooleanColor(foreColor0, foreColor1);
			// Escaped dots are literal and the zeros are digit placeholders filled from the right.
			// Formatted this way, 12345 reads "1.2.345" and 7 reads "0.0.007".
			var versionFormat = new ProviderViaFormat(@"{0:0\.0\.000}");
			// Limits cover the whole ushort range, 0 to 65535.
			var hardwareRevision = new ProviderUshort(0, ushort.MaxValue);
			
			
			#region ● BindingBox & BindingLabel [LM]
			
			// Operation state is shown through the enum's ToString rather than the version format.
			// Serial number takes no provider at all.
			BizBinding.AddBindings(usLMOper, _watchLM.OperationState, Constants_Hull.ExprUtb,
				Provider.From<OperStateLM>(f => f.ToString()));
			BizBinding.AddBindings(usLMSerial, _watchLM.SerialNumber, Constants_Hull.ExprUtb);
			BizBinding.AddBindings(usLMApp, _watchLM.ApplicationVersion, Constants_Hull.ExprUtb, versionFormat);
			BizBinding.AddBindings(usLMBoot, _watchLM.BootloaderVersion, Constants_Hull.ExprUtb, versionFormat);
			BizBinding.AddBindings(usLMHardware, _watchLM.HardwareRevision, Constants_Hull.ExprUtb, hardwareRevision);
			BizBinding.AddBindings(usLMPcb, _watchLM.PcbVersion, Constants_Hull.ExprUtb, versionFormat);
			
			// Each label is bound to the same watch property as its box, plus the text of its
			// enclosing group title. That is why each group below passes its own title control.
			BizBinding.AddBindings(uslLMOper, _watchLM.OperationState, Constants_Hull.ExprLabel, null, true, this.usTitleLM.Text);
			BizBinding.AddBindings(uslLMSerial, _watchLM.SerialNumber, Constants_Hull.ExprLabel, null, true, this.usTitleLM.Text);
			BizBinding.AddBindings(uslLMApp, _watchLM.ApplicationVersion, Constants_Hull.ExprLabel, null, true, this.usTitleLM.Text);
			BizBinding.AddBindings(uslLMBoot, _watchLM.BootloaderVersion, Constants_Hull.ExprLabel, null, true, this.usTitleLM.Text);
			BizBinding.AddBindings(uslLMHardware, _watchLM.HardwareRevision, Constants_Hull.ExprLabel, null, true, this.usTitleLM.Text);
			BizBinding.AddBindings(uslLMPcb, _watchLM.PcbVersion, Constants_Hull.ExprLabel, null, true, this.usTitleLM.Text);
			#endregion
			
			#region ● BindingBox & BindingLabel [LM Partner]
			
			// Mirrors the LM block but reads from _watchLM2 and passes the partner group title.
			BizBinding.AddBindings(usLM2Oper, _watchLM2.OperationState, Constants_Hull.ExprUtb,
				Provider.From<OperStateLM>(f => f.ToString()));
			BizBinding.AddBindings(usLM2Serial, _watchLM2.SerialNumber, Constants_Hull.ExprUtb);
			BizBinding.AddBindings(usLM2App, _watchLM2.ApplicationVersion, Constants_Hull.ExprUtb, versionFormat);
			BizBinding.AddBindings(usLM2Boot, _watchLM2.BootloaderVersion, Constants_Hull.ExprUtb, versionFormat);
			BizBinding.AddBindings(usLM2Hardware, _watchLM2.HardwareRevision, Constants_Hull.ExprUtb, hardwareRevision);
			BizBinding.AddBindings(usLM2Pcb, _watchLM2.PcbVersion, Constants_Hull.ExprUtb, versionFormat);
			
			BizBinding.AddBindings(uslLM2Oper, _watchLM2.OperationState, Constants_Hull.ExprLabel, null, true, this.usTitleLMPartner.Text);
			BizBinding.AddBindings(uslLM2Serial, _watchLM2.SerialNumber, Constants_Hull.ExprLabel, null, true, this.usTitleLMPartner.Text);
			BizBinding.AddBindings(uslLM2App, _watchLM2.ApplicationVersion, Constants_Hull.ExprLabel, null, true, this.usTitleLMPartner.Text);
			BizBinding.AddBindings(uslLM2Boot, _watchLM2.BootloaderVersion, Constants_Hull.ExprLabel, null, true, this.usTitleLMPartner.Text);
			BizBinding.AddBindings(uslLM2Hardware, _watchLM2.HardwareRevision, Constants_Hull.ExprLabel, null, true, this.usTitleLMPartner.Text);
			BizBinding.AddBindings(uslLM2Pcb, _watchLM2.PcbVersion, Constants_Hull.ExprLabel, null, true, this.usTitleLMPartner.Text);
			#endregion
			
			#region ● BindingBox & BindingLabel [LD]
			
			// The LD blocks add a kernel version row that the LM blocks do not have.
			BizBinding.AddBindings(usLDOper, _watchLD.OperationState, Constants_Hull.ExprUtb,
				Provider.From<OperStateLD>(f => f.ToString()));
			BizBinding.AddBindings(usLDSerial, _watchLD.SerialNumber, Constants_Hull.ExprUtb);
			BizBinding.AddBindings(usLDApp, _watchLD.ApplicationVersion, Constants_Hull.ExprUtb, versionFormat);
			BizBinding.AddBindings(usLDKernel, _watchLD.KernelVersion, Constants_Hull.ExprUtb, versionFormat);
			BizBinding.AddBindings(usLDBoot, _watchLD.BootloaderVersion, Constants_Hull.ExprUtb, versionFormat);
			BizBinding.AddBindings(usLDPcb, _watchLD.PcbVersion, Constants_Hull.ExprUtb, versionFormat);
			BizBinding.AddBindings(usLDHardware, _watchLD.HardwareRevision, Constants_Hull.ExprUtb, hardwareRevision);
			
			BizBinding.AddBindings(uslLDOper, _watchLD.OperationState, Constants_Hull.ExprLabel, null, true, this.usTitleLD.Text);
			BizBinding.AddBindings(uslLDSerial, _watchLD.SerialNumber, Constants_Hull.ExprLabel, null, true, this.usTitleLD.Text);
			BizBinding.AddBindings(uslLDApp, _watchLD.ApplicationVersion, Constants_Hull.ExprLabel, null, true, this.usTitleLD.Text);
			BizBinding.AddBindings(uslLDKenel, _watchLD.KernelVersion, Constants_Hull.ExprLabel, null, true, this.usTitleLD.Text);
			BizBinding.AddBindings(uslLDBoot, _watchLD.BootloaderVersion, Constants_Hull.ExprLabel, null, true, this.usTitleLD.Text);
			BizBinding.AddBindings(uslLDPcb, _watchLD.PcbVersion, Constants_Hull.ExprLabel, null, true, this.usTitleLD.Text);
			BizBinding.AddBindings(uslLDHardware, _watchLD.HardwareRevision, Constants_Hull.ExprLabel, null, true, this.usTitleLD.Text);
			#endregion
			
			#region ● BindingBox & BindingLabel [LD Partner]
			
			BizBinding.AddBindings(usLD2Oper, _watchLD2.OperationState, Constants_Hull.ExprUtb,
				Provider.From<OperStateLD>(f => f.ToString()));
			BizBinding.AddBindings(usLD2Serial, _watchLD2.SerialNumber, Constants_Hull.ExprUtb);
			BizBinding.AddBindings(usLD2App, _watchLD2.ApplicationVersion, Constants_Hull.ExprUtb, versionFormat);
			BizBinding.AddBindings(usLD2Kernel, _watchLD2.KernelVersion, Constants_Hull.ExprUtb, versionFormat);
			BizBinding.AddBindings(usLD2Boot, _watchLD2.BootloaderVersion, Constants_Hull.ExprUtb, versionFormat);
			BizBinding.AddBindings(usLD2Pcb, _watchLD2.PcbVersion, Constants_Hull.ExprUtb, versionFormat);
			BizBinding.AddBindings(usLD2Hardware, _watchLD2.HardwareRevision, Constants_Hull.ExprUtb, hardwareRevision);
			
			BizBinding.AddBindings(uslLD2Oper, _watchLD2.OperationState, Constants_Hull.ExprLabel, null, true, this.usTitleLDPartner.Text);
			BizBinding.AddBindings(uslLD2Serial, _watchLD2.SerialNumber, Constants_Hull.ExprLabel, null, true, this.usTitleLDPartner.Text);
			BizBinding.AddBindings(uslLD2App, _watchLD2.ApplicationVersion, Constants_Hull.ExprLabel, null, true, this.usTitleLDPartner.Text);
			BizBinding.AddBindings(uslLD2Kenel, _watchLD2.KernelVersion, Constants_Hull.ExprLabel, null, true, this.usTitleLDPartner.Text);
			BizBinding.AddBindings(uslLD2Boot, _watchLD2.BootloaderVersion, Constants_Hull.ExprLabel, null, true, this.usTitleLDPartner.Text);
			BizBinding.AddBindings(uslLD2Pcb, _watchLD2.PcbVersion, Constants_Hull.ExprLabel, null, true, this.usTitleLDPartner.Text);
			BizBinding.AddBindings(uslLD2Hardware, _watchLD2.HardwareRevision, Constants_Hull.ExprLabel, null, true, this.usTitleLDPartner.Text);
			#endregion

			#region ● BindingColor [LM]
			
			// Only value boxes get a colour binding from IsValid; operation state boxes keep their
			// designer colour in all four groups.
			BizBinding.AddBindings(usLMSerial, _watchLM.IsValid, Constants_Hull.ExprForeColor, booleanColor);
			BizBinding.AddBindings(usLMApp, _watchLM.IsValid, Constants_Hull.ExprForeColor, booleanColor);
			BizBinding.AddBindings(usLMBoot, _watchLM.IsValid, Constants_Hull.ExprForeColor, booleanColor);
			BizBinding.AddBindings(usLMHardware, _watchLM.IsValid, Constants_Hull.ExprForeColor, booleanColor);
			BizBinding.AddBindings(usLMPcb, _watchLM.IsValid, Constants_Hull.ExprForeColor, booleanColor);
			#endregion
			
			#region ● BindingColor [LM Partner]
			
			BizBinding.AddBindings(usLM2Serial, _watchLM2.IsValid, Constants_Hull.ExprForeColor, booleanColor);
			BizBinding.AddBindings(usLM2App, _watchLM2.IsValid, Constants_Hull.ExprForeColor, booleanColor);
			BizBinding.AddBindings(usLM2Boot, _watchLM2.IsValid, Constants_Hull.ExprForeColor, booleanColor);
			BizBinding.AddBindings(usLM2Hardware, _watchLM2.IsValid, Constants_Hull.ExprForeColor, booleanColor);
			BizBinding.AddBindings(usLM2Pcb, _watchLM2.IsValid, Constants_Hull.ExprForeColor, booleanColor);
			#endregion
			
			#region ● BindingColor [LD]
			
			BizBinding.AddBindings(usLDSerial, _watchLD.IsValid, Constants_Hull.ExprForeColor, booleanColor);
			BizBinding.AddBindings(usLDApp, _watchLD.IsValid, Constants_Hull.ExprForeColor, booleanColor);
			BizBinding.AddBindings(usLDKernel, _watchLD.IsValid, Constants_Hull.ExprForeColor, booleanColor);
			BizBinding.AddBindings(usLDBoot, _watchLD.IsValid, Constants_Hull.ExprForeColor, booleanColor);
			BizBinding.AddBindings(usLDPcb, _watchLD.IsValid, Constants_Hull.ExprForeColor, booleanColor);
			BizBinding.AddBindings(usLDHardware, _watchLD.IsValid, Constants_Hull.ExprForeColor, booleanColor);
			#endregion
			
			#region ● BindingColor [LD Partner]
			
			BizBinding.AddBindings(usLD2Serial, _watchLD2.IsValid, Constants_Hull.ExprForeColor, booleanColor);
			BizBinding.AddBindings(usLD2App, _watchLD2.IsValid, Constants_Hull.ExprForeColor, booleanColor);
			BizBinding.AddBindings(usLD2Kernel, _watchLD2.IsValid, Constants_Hull.ExprForeColor, booleanColor);
			BizBinding.AddBindings(usLD2Boot, _watchLD2.IsValid, Constants_Hull.ExprForeColor, booleanColor);
			BizBinding.AddBindings(usLD2Pcb, _watchLD2.IsValid, Constants_Hull.ExprForeColor, booleanColor);
			BizBinding.AddBindings(usLD2Hardware, _watchLD2.IsValid, Constants_Hull.ExprForeColor, booleanColor);
			#endregion
			
			
			
			base.OnLoad(e);
		}

		/// <summary>
		/// Returns false and keeps the old list when the new one matches element by element in the
		/// same order. Otherwise it stores a copy, so later changes to the caller's list do not
		/// leak in. For example, ["a","b"] then ["b","a"] returns true.
		/// </summary>
		public bool AssignMany(string singleAddress, List<string> addressList)
		{
			if (_lastIPAddress.SequenceEqual(addressList))
				return false;
			
			_lastIPAddress = new List<string>(addressList);
			return true;
		}

		public void ApplyMany(List<string> ipAddrApply = null)
		{
		}

		/// <summary>
		/// RunSynchronously executes the task on the calling thread. The refresh button is
		/// therefore disabled and the spinner shown before Refresh is called. The callback
		/// re-enables both, whichever branch it takes.
		/// </summary>
		public void RefreshMany()
		{
			lock ( _syncObject )
			{
				new Task(() =>
				{
					this.usReset.Enabled = false;
					this.userLoading.Visible = true;
				}).RunSynchronously();

				WatchableHandler.From(DaldadexType.A2700)
					.Refresh(_lastIPAddress,
						d => GetLambda(d),
						(ts, w) =>
						{
							// A null result clears pending changes on all four watches. Otherwise
							// each watch receives the matching unit projected from every returned
							// record.
							if (w == null)
							{
								_watchLM.ResetChanges();
								_watchLM2.ResetChanges();
								_watchLD.ResetChanges();
								_watchLD2.ResetChanges();
							}
							else
							{
								_watchLM.SetData(w.Select(f => f.LM));
								_watchLM2.SetData(w.Select(f => f.LMPartner));
								_watchLD.SetData(w.Select(f => f.LD));
								_watchLD2.SetData(w.Select(f => f.LDPartner));
							}
							// The prefix increment makes the first run show #1. Format f0 rounds
							// the elapsed time, so 249.6 ms is shown as "250 ms".
							this.usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH\\:mm\\:ss} | {ts.TotalMilliseconds:f0} ms";
							this.usReset.Enabled = true;
							this.usReset.Focus();
							this.userLoading.Visible = false;
						}, true);
			}
		}
		/// <summary>
		/// Same pattern as RefreshMany, but it passes the name/value reader and the top title text
		/// to Compare. The callback receives only the elapsed time.
		/// </summary>
		public void CompareMany()
		{
			lock ( _syncObject )
			{
				new Task(() =>
				{
					this.ubCompare.Enabled = false;
					this.userLoading.Visible = true;
				}).RunSynchronously();
				
				WatchableHandler.From(DaldadexType.A2700)
					.Compare(_lastIPAddress,
						GetNameValueLambda,
						ts =>
					{
						this.usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH\\:mm\\:ss} | {ts.TotalMilliseconds:f0} ms";
						this.ubCompare.Enabled = true;
						this.ubCompare.Focus();
						this.userLoading.Visible = false;
					}, this.usTop.Text);
			}
		}

		/// <summary>
		/// Reads one combined record for all four units from a single client. The cast throws if
		/// the client is not an A2700Hull.
		/// </summary>
		private StuffLMainInfoWhole GetLambda(ModbusTcpClient d)
		{
			var client = (A2700Hull)d;
			return client.GetMainInfoLMLD();
		}
		/// <summary>
		/// Reads fresh data straight from the device instead of from the watch state. The watches
		/// only convert each unit into name/value rows using the given providers and the " ― "
		/// separator. Rows are appended in the order LM, LM partner, LD, LD partner.
		/// </summary>
		private List<XNameValueCore> GetNameValueLambda(ModbusTcpClient d, List<IParseProvider> providers)
		{
			var client = (A2700Hull)d;
			StuffLMainInfoWhole gstly = client.GetMainInfoLMLD();
			var ipAddress = d.IpEndpoint.Address.ToString();
			
			var result = new List<XNameValueCore>();
			IEnumerable<XNameValueCore> values1 = _watchLM.GetNameValues(new[] { gstly.LM }, providers, " ― ");
			IEnumerable<XNameValueCore> values2 = _watchLM2.GetNameValues(new[] { gstly.LMPartner }, providers, " ― ");
			IEnumerable<XNameValueCore> values3 = _watchLD.GetNameValues(new[] { gstly.LD }, providers, " ― ");
			IEnumerable<XNameValueCore> values4 = _watchLD2.GetNameValues(new[] { gstly.LDPartner }, providers, " ― ");
			
			result.AddRange(values1);
			result.AddRange(values2);
			result.AddRange(values3);
			result.AddRange(values4);
			
			// Every row, whichever unit it came from, is stamped with this client's IP so results
			// from several devices can be told apart.
			foreach ( XNameValueCore nv in result )
				nv.Address = ipAddress;
			return result;
		}

		private void UsReset_Click(object sender, EventArgs e)
		{
			RefreshMany(); 
		}
		
		private void UbCompare_Click(object sender, EventArgs e)
		{
			CompareMany(); 
		}

		/// <summary>
		/// Closes only when the parent is a Panel; under any other parent the click does nothing.
		/// The control is removed from the parent before Dispose, so the panel never holds a
		/// disposed child.
		/// </summary>
		private void UbClose_Click(object sender, EventArgs e)
		{
			lock ( _syncObject )
			{
				if ( this.Parent is Panel parentPanel )
				{
					parentPanel.Controls.Remove(this);
					Dispose();
				}
			}
		}
	}
}
