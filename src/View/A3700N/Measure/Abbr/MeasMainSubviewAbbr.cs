/*
 * A user control that shows one main module's measurements and its fault and dip status, and can
 * collapse to a title bar. Apply takes the incoming data and sets ModuleID, the titles and the
 * current unit mode. It then hands the data to _watch, and InitializeBindings has already tied
 * every value label to a member of _watch. Shrinking switches between the full panel and the
 * summary panel, using heights recorded once in the constructor. Clicking the dip-occurrence value
 * opens a clear popup, and confirming it invokes SendClear.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure.Abbr;
using LanvoNix.Presentation;
using LanvoNix.View.A3700N.Popups;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Measure.Abbr
{
	[ToolboxItem(false)]
	public partial class MeasMainSubviewAbbr : UserControl, IMeasSubviewAbbr
	{
		/// <summary>
		/// Designer heights of pMain and pSummary. They are fixed per mode: with the designer sizes
		/// and a padding of 1, shrunk is 40 + 2 = 42 and expanded is 228 + 2 = 230.
		/// </summary>
		private readonly int _hMain;
		private readonly int _hSummary;
		private readonly MeasMainWatchAbbr _watch = new MeasMainWatchAbbr();
		/// <summary>
		/// Converter for the current reading; Apply switches its milli mode.
		/// </summary>
		private readonly ProviderSingleAssociated _convI = new ProviderSingleAssociated();
		private bool _shrinking;
		private readonly ContextMenu<PopupClear> _menuClear;

		public MeasMainSubviewAbbr()
		{
			InitializeComponent();
			InitializeBindings();

			// The heights must be read before the first DoShrink call, because that call redocks
			// the panels and resizes the control, which changes pMain's filled height.
			_hMain = pMain.Height;
			_hSummary = pSummary.Height;

			// Runs DoShrink so the control starts expanded at _hMain plus padding. No
			// ShrinkingChanged handler can be attached yet at this point.
			Shrinking = false;

			this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);

			// One popup instance is reused for every click; its result is examined in
			// MenuClear_Closing.
			_menuClear = new ContextMenu<PopupClear>();
			_menuClear.Closing += MenuClear_Closing;
		}

		/// <summary>
		/// Invoked only after the user confirms a clear in the popup; if it is null, nothing is
		/// sent.
		/// </summary>
		public Action SendClear;

		public void Apply(StuffMeasAbbr data)
		{
			// Data that is not main-module data gives null here. ModuleID then becomes
			// ushort.MaxValue and _watch receives null.
			var mainData = data as StuffMeasAbbrMain;
			ModuleID = mainData == null ? ushort.MaxValue : mainData.ModuleID;

			var title = _ConstantsMeas.GetTitle(data);
			// A blank title leaves the previous titles in place.
			if (!string.IsNullOrWhiteSpace(title))
			{
				usTopMax.Text = title;
				usTopMin.Text = title;
			}

			// A ratio of 1 or less (for example 1) selects milli mode, while a ratio of 5 does
			// not. Without main data, the previous mode is kept.
			if (mainData != null)
				_convI.UseMilli = mainData.CurrentRatio <= 1;

			_watch.ApplyChanges(mainData);
		}

		public void Assign(string ipAddr) { }

		public ushort ModuleID { get; set; }
		public ModuleType ModuleType { get { return ModuleType.Main; } }

		#region Shrinking

		public bool Shrinking
		{
			get { return _shrinking; }
			set
			{
				_shrinking = value;
				DoShrink();
			}
		}

		public event EventHandler ShrinkingChanged;

		/// <summary>
		/// Each branch hides the outgoing panel before redocking and shows the incoming panel after
		/// it is docked to Fill. The height comes from the stored values, not from the current
		/// layout. ShrinkingChanged is raised on every call, even when the value did not change.
		/// </summary>
		private void DoShrink()
		{
			if (_shrinking)
			{
				pMain.Visible = false;
				pMain.Dock = DockStyle.Bottom;

				pSummary.Dock = DockStyle.Fill;
				pSummary.Visible = true;

				Height = _hSummary + Padding.Vertical;
				Margin = new Padding(0, 0, 0, 5);
			}
			else
			{
				pSummary.Visible = false;
				pSummary.Dock = DockStyle.Bottom;

				pMain.Dock = DockStyle.Fill;
				pMain.Visible = true;

				Height = _hMain + Padding.Vertical;
				Margin = new Padding(0, 0, 0, 5);
			}

			if (ShrinkingChanged != null)
				ShrinkingChanged(this, EventArgs.Empty);
		}

		private void UbMaximize_Click(object sender, EventArgs e)
		{
			Shrinking = false;
		}

		private void UbMinimize_Click(object sender, EventArgs e)
		{
			Shrinking = true;
		}

		/// <summary>
		/// Only a left double-click on the expanded title collapses the control.
		/// </summary>
		private void UbTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				Shrinking = true;
		}

		private void UbTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				Shrinking = false;
		}
		#endregion

		private void UbClose_Click(object sender, EventArgs e)
		{
			Visible = false;
		}

		private void UbCloseAlter_Click(object sender, EventArgs e)
		{
			Visible = false;
		}

		private void UsDipStatusStartValue_MouseClick(object sender, MouseEventArgs e)
		{
			var source = sender as UserShape;
			if (source == null) return;

			// Gets the shape's top-left corner in screen terms by subtracting the click offset
			// from the cursor. For example, cursor (500,300) with click offset (10,5) gives
			// (490,295).
			var location = new Rectangle(Cursor.Position.X - e.X, Cursor.Position.Y - e.Y, source.Width, source.Height);

			// Reset to No so that an OK from an earlier use does not carry over into this one.
			_menuClear.InnerControl.Value = DialogResult.No;
			_menuClear.InnerControl.Source = source;
			_menuClear.Show(location);
		}

		private void MenuClear_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			// Closing by clicking elsewhere, or any result other than OK, returns without sending
			// a clear.
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
				return;

			if (_menuClear.InnerControl.Value != DialogResult.OK)
				return;

			var source = _menuClear.InnerControl.Source as UserShape;
			if (source == null)
				return;

			if(SendClear != null)
				SendClear();
		}

		private void InitializeBindings()
		{
			// Color providers shared by the fault bindings. Each status shape is bound twice to
			// the same parameter: once for ForeColor through a provider and once for Text.
			var fc = new ProviderBooleanColor(Color.Red, Color.Green);
			var ff = new ProviderNetworkFault(Color.Red, Color.Green);
			var fd = new ProviderDipStatus(Color.Red, Color.Green);

			#region Measurement
			uqVLL.AddBindingWithEvents(f => f.Text1, _watch.Voltage_LL_AB, i => i.Parameter, _ConstantsMeas.ConvStdUnitCommon);
			uqI.AddBindingWithEvents(f => f.Text1, _watch.CurrentA, i => i.Parameter, _convI);
			uqP.AddBindingWithEvents(f => f.Text1, _watch.KW_Total, i => i.Parameter, _ConstantsMeas.ConvStdUnitPower);
			uqQ.AddBindingWithEvents(f => f.Text1, _watch.KVAR_Total, i => i.Parameter, _ConstantsMeas.ConvStdUnitPower);
			uqPF.AddBindingWithEvents(f => f.Text1, _watch.PowerFactorA, i => i.Parameter, _ConstantsMeas.ConvDigit1);
			uqIUnbal.AddBindingWithEvents(f => f.Text1, _watch.CurrentUnbalance, i => i.Parameter, _ConstantsMeas.ConvDigit1);
			uqFreq.AddBindingWithEvents(f => f.Text1, _watch.Frequency, i => i.Parameter, _ConstantsMeas.ConvDigit3);
			uqTemp.AddBindingWithEvents(f => f.Text1, _watch.Temperature, i => i.Parameter, _ConstantsMeas.ConvDigit1);
			#endregion

			#region Fault
			usModuleMeas.AddBindingWithEvents(f => f.ForeColor, _watch.MeasuredModuleFault, i => i.Parameter, ff);
			usModule1.AddBindingWithEvents(f => f.ForeColor, _watch.ModuleFault1, i => i.Parameter, ff);
			usModule2.AddBindingWithEvents(f => f.ForeColor, _watch.ModuleFault2, i => i.Parameter, ff);
			usModule3.AddBindingWithEvents(f => f.ForeColor, _watch.ModuleFault3, i => i.Parameter, ff);
			usModule4.AddBindingWithEvents(f => f.ForeColor, _watch.ModuleFault4, i => i.Parameter, ff);
			usEthernet1.AddBindingWithEvents(f => f.ForeColor, _watch.EhternetPortFault1, i => i.Parameter, ff);
			usEthernet2.AddBindingWithEvents(f => f.ForeColor, _watch.EhternetPortFault2, i => i.Parameter, ff);
			usNtp.AddBindingWithEvents(f => f.ForeColor, _watch.NtpSyncError, i => i.Parameter, ff);
			usLoop.AddBindingWithEvents(f => f.ForeColor, _watch.LoopBrokenError, i => i.Parameter, ff);
			usTotalAlarmValue.AddBindingWithEvents(f => f.ForeColor, _watch.TotalAlarm, i => i.Parameter, ff);
			// The two dip shapes use the dip-status provider instead of the network-fault one.
			usDipStatusValue.AddBindingWithEvents(f => f.ForeColor, _watch.DipStatus, i => i.Parameter, fd);
			usDipStatusStartValue.AddBindingWithEvents(f => f.ForeColor, _watch.DipStartEvent, i => i.Parameter, fd);

			usModuleMeas.AddBindingWithEvents(f => f.Text, _watch.MeasuredModuleFault, i => i.Parameter);
			usModule1.AddBindingWithEvents(f => f.Text, _watch.ModuleFault1, i => i.Parameter);
			usModule2.AddBindingWithEvents(f => f.Text, _watch.ModuleFault2, i => i.Parameter);
			usModule3.AddBindingWithEvents(f => f.Text, _watch.ModuleFault3, i => i.Parameter);
			usModule4.AddBindingWithEvents(f => f.Text, _watch.ModuleFault4, i => i.Parameter);
			usEthernet1.AddBindingWithEvents(f => f.Text, _watch.EhternetPortFault1, i => i.Parameter);
			usEthernet2.AddBindingWithEvents(f => f.Text, _watch.EhternetPortFault2, i => i.Parameter);
			usNtp.AddBindingWithEvents(f => f.Text, _watch.NtpSyncError, i => i.Parameter);
			usLoop.AddBindingWithEvents(f => f.Text, _watch.LoopBrokenError, i => i.Parameter);
			usTotalAlarmValue.AddBindingWithEvents(f => f.Text, _watch.TotalAlarm, i => i.Parameter);
			usDipStatusValue.AddBindingWithEvents(f => f.Text, _watch.DipStatus, i => i.Parameter);
			usDipStatusStartValue.AddBindingWithEvents(f => f.Text, _watch.DipStartEvent, i => i.Parameter);
			#endregion
		}
	}
}
