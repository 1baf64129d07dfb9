/*
 * Shows peak maximum and minimum readings for six analog-output channels, each with a timestamp
 * line, and switches between a full view and a one-line summary bar. The constructor builds the
 * controls, binds every row label to the `_watchPeak` object, records the designer heights of both
 * panels, and then sets `Shrinking` to lay out the full view. `Apply` takes a peak record, updates
 * the module ID, connection state and title bars, and passes the typed record to `_watchPeak`.
 * Every assignment to `Shrinking` reruns the layout and raises `ShrinkingChanged`.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
namespace LanvoNix.View.A2500.Measure.Peak
{
	[ToolboxItem(false)]
	public partial class MeasIOAO1SubviewPeak : UserControl, IMeasSubviewPeak
	{

		public bool IsConnected { get; private set; } = true;
		/// <summary>
		/// The setter calls DoShrink even when the value is unchanged, so assigning the same value
		/// still redoes the layout and raises ShrinkingChanged.
		/// </summary>
		public bool Shrinking { get { return _shrinking; } set { _shrinking = value; DoShrink(); } }
		public event EventHandler ShrinkingChanged;

		public MeasIOAO1SubviewPeak()
		{
			InitializeComponent();
			InitializeBindings();
			// The heights must be read before the first Shrinking assignment, because DoShrink
			// resizes the control. The designer values are 279 for pMain and 40 for pSummary.
			_hMain = pMain.Height;
			_hSummary = pSummary.Height;
			// This runs DoShrink once, so the control height becomes 279 + 2 (Padding 1 at top and
			// bottom) = 281, and the designer's bottom margin of 10 is replaced by 5.
			Shrinking = false;
			Presentation._Extensions.SetStyleRoundedBorder(this, _ConstantsMeas.Boarder, false, false, false, false);
		}

		void InitializeBindings()
		{
			// For each channel, the upper line shows the scaled value and current, and the lower
			// line shows their timestamps. The Max and Min sets bind to separate controls that
			// share the same channel number.
			_MethodsMeas.BindUpper(ulA01Max, _watchPeak.ScaledValue_01_Max, _watchPeak.Current_01_Max);
			_MethodsMeas.BindUpper(ulA02Max, _watchPeak.ScaledValue_02_Max, _watchPeak.Current_02_Max);
			_MethodsMeas.BindUpper(ulA03Max, _watchPeak.ScaledValue_03_Max, _watchPeak.Current_03_Max);
			_MethodsMeas.BindUpper(ulA04Max, _watchPeak.ScaledValue_04_Max, _watchPeak.Current_04_Max);
			_MethodsMeas.BindUpper(ulA05Max, _watchPeak.ScaledValue_05_Max, _watchPeak.Current_05_Max);
			_MethodsMeas.BindUpper(ulA06Max, _watchPeak.ScaledValue_06_Max, _watchPeak.Current_06_Max);
			_MethodsMeas.BindLower(ulA01Max, _watchPeak.ScaledValue_01_Max_Timestamp, _watchPeak.Current_01_Max_Timestamp);
			_MethodsMeas.BindLower(ulA02Max, _watchPeak.ScaledValue_02_Max_Timestamp, _watchPeak.Current_02_Max_Timestamp);
			_MethodsMeas.BindLower(ulA03Max, _watchPeak.ScaledValue_03_Max_Timestamp, _watchPeak.Current_03_Max_Timestamp);
			_MethodsMeas.BindLower(ulA04Max, _watchPeak.ScaledValue_04_Max_Timestamp, _watchPeak.Current_04_Max_Timestamp);
			_MethodsMeas.BindLower(ulA05Max, _watchPeak.ScaledValue_05_Max_Timestamp, _watchPeak.Current_05_Max_Timestamp);
			_MethodsMeas.BindLower(ulA06Max, _watchPeak.ScaledValue_06_Max_Timestamp, _watchPeak.Current_06_Max_Timestamp);

			_MethodsMeas.BindUpper(ulA01Min, _watchPeak.ScaledValue_01_Min, _watchPeak.Current_01_Min);
			_MethodsMeas.BindUpper(ulA02Min, _watchPeak.ScaledValue_02_Min, _watchPeak.Current_02_Min);
			_MethodsMeas.BindUpper(ulA03Min, _watchPeak.ScaledValue_03_Min, _watchPeak.Current_03_Min);
			_MethodsMeas.BindUpper(ulA04Min, _watchPeak.ScaledValue_04_Min, _watchPeak.Current_04_Min);
			_MethodsMeas.BindUpper(ulA05Min, _watchPeak.ScaledValue_05_Min, _watchPeak.Current_05_Min);
			_MethodsMeas.BindUpper(ulA06Min, _watchPeak.ScaledValue_06_Min, _watchPeak.Current_06_Min);
			_MethodsMeas.BindLower(ulA01Min, _watchPeak.ScaledValue_01_Min_Timestamp, _watchPeak.Current_01_Min_Timestamp);
			_MethodsMeas.BindLower(ulA02Min, _watchPeak.ScaledValue_02_Min_Timestamp, _watchPeak.Current_02_Min_Timestamp);
			_MethodsMeas.BindLower(ulA03Min, _watchPeak.ScaledValue_03_Min_Timestamp, _watchPeak.Current_03_Min_Timestamp);
			_MethodsMeas.BindLower(ulA04Min, _watchPeak.ScaledValue_04_Min_Timestamp, _watchPeak.Current_04_Min_Timestamp);
			_MethodsMeas.BindLower(ulA05Min, _watchPeak.ScaledValue_05_Min_Timestamp, _watchPeak.Current_05_Min_Timestamp);
			_MethodsMeas.BindLower(ulA06Min, _watchPeak.ScaledValue_06_Min_Timestamp, _watchPeak.Current_06_Min_Timestamp);
		}

		/// <summary>
		/// Field initializers run before the constructor body, so this object already exists when
		/// InitializeBindings uses it.
		/// </summary>
		readonly MeasIOAO1WatchPeak _watchPeak = new MeasIOAO1WatchPeak();
		public void Apply(Modbus.A2500.Measure.Peak.StuffMeasPeak data)
		{
			var spec = data as Modbus.A2500.Measure.Peak.StuffMeasIOAO1Peak;
			// Any record that is not a StuffMeasIOAO1Peak leaves spec null, which sets ModuleID to
			// 65535, and that null is then passed to ApplyChanges.
			ModuleID = spec == null ? ushort.MaxValue : spec.ModuleID;
			IsConnected = data.IsConnected;
			var title = _ConstantsMeas.GetTitle(data, false);
			// With a blank title, both title bars keep their text and color, but IsConnected and
			// the peak data are still updated.
			if (!string.IsNullOrWhiteSpace(title))
			{
				if (data.IsConnected)
				{
					usTopMax.Text = title;
					usTopMin.Text = title;
					// 0x02, 0x65, 0xB4 is the designer color (2, 101, 180), so reconnecting
					// restores the original look.
					usTopMax.ForeColor = Color.FromArgb(0x02, 0x65, 0xB4);
					usTopMin.ForeColor = Color.FromArgb(0x02, 0x65, 0xB4);
				}
				else
				{
					usTopMax.Text = title + ", Disconnected";
					usTopMin.Text = title + ", Disconnected";
					usTopMax.ForeColor = Color.Crimson;
					usTopMin.ForeColor = Color.Crimson;
				}
			}
			_watchPeak.ApplyChanges(spec);
		}

		public ushort ModuleID { get; set; }
		public Modbus.A2500.Measure.MeasModuleType ModuleType { get { return Modbus.A2500.Measure.MeasModuleType.IO_AO1; } }
		public Modbus.A2500.VoltageType ModuleVoltage { get; set; }

		bool _shrinking;
		/// <summary>
		/// Only one panel is visible and docked Fill at a time, and the hidden one is docked
		/// Bottom. When shrunk, the height is 40 + 2 = 42.
		/// </summary>
		void DoShrink()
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
			{
				ShrinkingChanged(this, EventArgs.Empty);
			}
		}
		void UbMaximize_Click(object sender, EventArgs e) { Shrinking = false; }
		void UbMinimize_Click(object sender, EventArgs e) { Shrinking = true; }
		void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Only a left-button double-click on the title toggles the view.
			if (e.Button == MouseButtons.Left) Shrinking = true;
		}
		void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) Shrinking = false;
		}
		/// <summary>
		/// Both close buttons only hide the control; they do not dispose it.
		/// </summary>
		void UbClose_Click(object sender, EventArgs e) { Visible = false; }
		void UbCloseAlter_Click(object sender, EventArgs e) { Visible = false; }

		readonly int _hMain;
		readonly int _hSummary;
	}
}
