/*
 * Shows one module's AO and DO channel values and lets the user switch between a full panel and a
 * one-line summary. Each display label is bound to a value on a private watch object, and Apply
 * pushes new module data into that watch and refreshes the title. Setting Shrinking swaps which
 * panel fills the control, resizes it and raises ShrinkingChanged. The title bars and side buttons
 * only set Shrinking or hide the control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;

using LanvoNix.Presentation;
using LanvoNix.Properties;

namespace LanvoNix.View.A3700N.Measure {
	[ToolboxItem(false)]
	public partial class MeasModuleA4D2Subview : UserControl, IMeasSubview, IMeasStuff {
		public AccuraType Alias { get; set; } = AccuraType.A3700N;
		public ushort ModuleID { get; set; }
		public ModuleType ModuleType => ModuleType.A4D2;

		/// <summary>
		/// Panel heights from the designer, kept so DoShrink can size the control. With pSummary at
		/// 40 and Padding 1 on each side, the shrunk height is 40 + 2 = 42.
		/// </summary>
		private readonly int _hMain;
		private readonly int _hSummary;
		private bool _shrinking;

		/// <summary>
		/// Every set reruns DoShrink and raises ShrinkingChanged, even when the value is unchanged.
		/// </summary>
		public bool Shrinking {
			get { return _shrinking; }
			set {
				_shrinking = value;
				DoShrink();
			}
		}

		private readonly MeasModuleA4D2Watch _watch = new MeasModuleA4D2Watch();

		public MeasModuleA4D2Subview() {
			InitializeComponent();
			InitializeBindings();

			// Heights must be read after InitializeComponent and before Shrinking is first set,
			// since DoShrink changes docking and height. With pMain at 159 the full height is 161.
			_hMain = pMain.Height;
			_hSummary = pSummary.Height;
			Shrinking = false;

			this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
		}

		/// <summary>
		/// Each call ties one watch value to one text slot of a label. ulUserScale1 shows the
		/// scaled value on its main line and the measured parameter underneath.
		/// </summary>
		private void InitializeBindings() {
			// AO용
			BizBinding.AddBindings(_watch.AO_UserScaledValue1, f => f.Text1, ulUserScale1);
			BizBinding.AddBindings(_watch.AO_UserScaledValue2, f => f.Text2, ulUserScale1);
			BizBinding.AddBindings(_watch.AO_UserScaledValue3, f => f.Text3, ulUserScale1);
			BizBinding.AddBindings(_watch.AO_UserScaledValue4, f => f.Text4, ulUserScale1);

			BizBinding.AddBindings(_watch.AO_MeasuredParam1, f => f.TextUnder1, ulUserScale1);
			BizBinding.AddBindings(_watch.AO_MeasuredParam2, f => f.TextUnder2, ulUserScale1);
			BizBinding.AddBindings(_watch.AO_MeasuredParam3, f => f.TextUnder3, ulUserScale1);
			BizBinding.AddBindings(_watch.AO_MeasuredParam4, f => f.TextUnder4, ulUserScale1);

			BizBinding.AddBindings(_watch.AO_OutputValue1, f => f.Text1, ulOutput1);
			BizBinding.AddBindings(_watch.AO_OutputValue2, f => f.Text2, ulOutput1);
			BizBinding.AddBindings(_watch.AO_OutputValue3, f => f.Text3, ulOutput1);
			BizBinding.AddBindings(_watch.AO_OutputValue4, f => f.Text4, ulOutput1);

			// DO용
			BizBinding.AddBindings(_watch.DO_LogicalValue1, f => f.Text1, ulLogicalStatus1);
			BizBinding.AddBindings(_watch.DO_LogicalValue2, f => f.Text2, ulLogicalStatus1);

			BizBinding.AddBindings(_watch.DO_PhysicalValue1, f => f.Text1, ulPhysicalStatus1);
			BizBinding.AddBindings(_watch.DO_PhysicalValue2, f => f.Text2, ulPhysicalStatus1);

			BizBinding.AddBindings(_watch.DO_PulseCount1, f => f.Text1, ulPulseCount1);
			BizBinding.AddBindings(_watch.DO_PulseCount2, f => f.Text2, ulPulseCount1);

		}

		public void Apply(StuffMeas data) {
			// Null data, or data that is not StuffMeasA4D2, leaves data2 null. ModuleID then
			// becomes ushort.MaxValue and ApplyChanges receives null.
			var data2 = data as StuffMeasA4D2;

			// Update Header
			ModuleID = data2?.ModuleID ?? ushort.MaxValue;
			var modName = _ConstantsMeas.GetTitle(Alias, ModuleType, ModuleID);
			// A blank title from GetTitle keeps the previous title text.
			if(!String.IsNullOrWhiteSpace(modName)) {
				usTopMax.Text = modName;
				usTopMin.Text = modName;
			}

			// 동적 변경된 UI 표현을 위해 설정 수치 전달
			_watch.ApplyChanges(data2);
		}

		public void Assign(String ipAddr) {

		}

		private void DoShrink() {
			// The hidden panel is docked Bottom so only the visible one fills the control.
			if(_shrinking) {
				pMain.Visible = false;
				pMain.Dock = DockStyle.Bottom;

				pSummary.Dock = DockStyle.Fill;
				pSummary.Visible = true;

				Height = _hSummary + Padding.Vertical;
				Margin = new Padding(0, 0, 0, 5);
			}
			else {
				pSummary.Visible = false;
				pSummary.Dock = DockStyle.Bottom;

				pMain.Dock = DockStyle.Fill;
				pMain.Visible = true;

				Height = _hMain + Padding.Vertical;
				Margin = new Padding(0, 0, 0, 5);
			}
			ShrinkingChanged?.Invoke(this, EventArgs.Empty);
		}

		public event EventHandler ShrinkingChanged;

		private void UbMaximize_Click(object sender, EventArgs e) {
			this.Shrinking = false;
		}

		private void UbMinimize_Click(object sender, EventArgs e) {
			this.Shrinking = true;
		}

		private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e) {
			// Only a left double-click collapses the view; other buttons are ignored.
			if(e.Button == MouseButtons.Left)
				this.Shrinking = true;
		}

		private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e) {
			if(e.Button == MouseButtons.Left)
				this.Shrinking = false;
		}

		private void UbClose_Click(object sender, EventArgs e) {
			// Closing only hides the control; it stays in its parent.
			this.Visible = false;
		}

		private void UbCloseAlter_Click(object sender, EventArgs e) {
			this.Visible = false;
		}
	}
}
