/*
 * Shows the live readings of one temperature and humidity module with six sensor channels, and
 * lets the user collapse it to a title bar or hide it. The constructor binds _watch's values into
 * the label rows through BizBinding. Apply therefore sets only the titles, unit label and headers
 * directly, then hands the data to _watch.ApplyChanges, which feeds the bound cells. Shrinking
 * swaps the full panel pMain with the one-line pSummary, resizes the control from heights captured
 * at construction, and raises ShrinkingChanged on every set.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LanvoNix.View.A3700N.Measure
{
	[ToolboxItem(false)]
	public partial class MeasModuleTEMPSubview : UserControl, IMeasSubview, IMeasStuff
	{
		/// <summary>
		/// Designer heights of pMain (136) and pSummary (40), read once before any docking change
		/// so DoShrink can size the control for either state.
		/// </summary>
		private readonly int _hMain;
		private readonly int _hSummary;
		private bool _shrinking;
		private readonly MeasModuleTEMPWatch _watch = new MeasModuleTEMPWatch();

		public ushort ModuleID { get; set; }
		public ModuleType ModuleType => ModuleType.TEMP;
		public DaldadexType Alias { get; set; } = DaldadexType.A3700N;

		public bool Shrinking
		{
			get { return _shrinking; }
			// Setting the same value again still re-lays out the panels and raises
			// ShrinkingChanged.
			set { _shrinking = value; DoShrink(); }
		}

		public event EventHandler ShrinkingChanged = delegate { };


		public MeasModuleTEMPSubview()
		{
			InitializeComponent();
			InitializeBindings();

			// InitializeComponent must run first so the controls exist for the bindings and these
			// reads. These reads must precede Shrinking = false below, because DoShrink sizes the
			// control from them.
			_hMain = pMain.Height;
			_hSummary = pSummary.Height;
			Shrinking = false;

			this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false);
		}


		private void InitializeBindings()
		{
			// Channels 1 to 4 fill the four-column rows ulTemp1 and ulHumidity1. Channels 5 and 6
			// fill the first two cells of the two-column rows ulTemp2 and ulHumidity2, matching
			// the TSEN 1–4 and TSEN 5–6 headers.
			BizBinding.AddBindings(_watch.Temperature1, f => f.Text1, ulTemp1);
			BizBinding.AddBindings(_watch.Temperature2, f => f.Text2, ulTemp1);
			BizBinding.AddBindings(_watch.Temperature3, f => f.Text3, ulTemp1);
			BizBinding.AddBindings(_watch.Temperature4, f => f.Text4, ulTemp1);
			BizBinding.AddBindings(_watch.Temperature5, f => f.Text1, ulTemp2);
			BizBinding.AddBindings(_watch.Temperature6, f => f.Text2, ulTemp2);

			BizBinding.AddBindings(_watch.Humidity1, f => f.Text1, ulHumidity1);
			BizBinding.AddBindings(_watch.Humidity2, f => f.Text2, ulHumidity1);
			BizBinding.AddBindings(_watch.Humidity3, f => f.Text3, ulHumidity1);
			BizBinding.AddBindings(_watch.Humidity4, f => f.Text4, ulHumidity1);
			BizBinding.AddBindings(_watch.Humidity5, f => f.Text1, ulHumidity2);
			BizBinding.AddBindings(_watch.Humidity6, f => f.Text2, ulHumidity2);

			// Each channel's validity drives both the fore and back color of its cell. The value
			// is Color.Empty when a temperature sensor is present; otherwise both colors take the
			// same fixed pale color.
			var providerTemp = new Provider<TsenValidity, Color>(f => 
				f.HasTemperatureSenser() ? Color.Empty : Color.FromArgb(0xF5, 0xF8, 0xFC));
			BizBinding.AddBindings(_watch.Validity1, f => f.ForeColor1, ulTemp1, providerTemp);
			BizBinding.AddBindings(_watch.Validity2, f => f.ForeColor2, ulTemp1, providerTemp);
			BizBinding.AddBindings(_watch.Validity3, f => f.ForeColor3, ulTemp1, providerTemp);
			BizBinding.AddBindings(_watch.Validity4, f => f.ForeColor4, ulTemp1, providerTemp);
			BizBinding.AddBindings(_watch.Validity5, f => f.ForeColor1, ulTemp2, providerTemp);
			BizBinding.AddBindings(_watch.Validity6, f => f.ForeColor2, ulTemp2, providerTemp);
			BizBinding.AddBindings(_watch.Validity1, f => f.BackColor1, ulTemp1, providerTemp);
			BizBinding.AddBindings(_watch.Validity2, f => f.BackColor2, ulTemp1, providerTemp);
			BizBinding.AddBindings(_watch.Validity3, f => f.BackColor3, ulTemp1, providerTemp);
			BizBinding.AddBindings(_watch.Validity4, f => f.BackColor4, ulTemp1, providerTemp);
			BizBinding.AddBindings(_watch.Validity5, f => f.BackColor1, ulTemp2, providerTemp);
			BizBinding.AddBindings(_watch.Validity6, f => f.BackColor2, ulTemp2, providerTemp);

			// Same scheme as providerTemp, but the humidity cells test HasHumiditySenser, so one
			// channel's temperature and humidity cells can be colored differently.
			var providerHumidity = new Provider<TsenValidity, Color>(f =>
				f.HasHumiditySenser() ? Color.Empty : Color.FromArgb(0xF5, 0xF8, 0xFC));
			BizBinding.AddBindings(_watch.Validity1, f => f.ForeColor1, ulHumidity1, providerHumidity);
			BizBinding.AddBindings(_watch.Validity2, f => f.ForeColor2, ulHumidity1, providerHumidity);
			BizBinding.AddBindings(_watch.Validity3, f => f.ForeColor3, ulHumidity1, providerHumidity);
			BizBinding.AddBindings(_watch.Validity4, f => f.ForeColor4, ulHumidity1, providerHumidity);
			BizBinding.AddBindings(_watch.Validity5, f => f.ForeColor1, ulHumidity2, providerHumidity);
			BizBinding.AddBindings(_watch.Validity6, f => f.ForeColor2, ulHumidity2, providerHumidity);
			BizBinding.AddBindings(_watch.Validity1, f => f.BackColor1, ulHumidity1, providerHumidity);
			BizBinding.AddBindings(_watch.Validity2, f => f.BackColor2, ulHumidity1, providerHumidity);
			BizBinding.AddBindings(_watch.Validity3, f => f.BackColor3, ulHumidity1, providerHumidity);
			BizBinding.AddBindings(_watch.Validity4, f => f.BackColor4, ulHumidity1, providerHumidity);
			BizBinding.AddBindings(_watch.Validity5, f => f.BackColor1, ulHumidity2, providerHumidity);
			BizBinding.AddBindings(_watch.Validity6, f => f.BackColor2, ulHumidity2, providerHumidity);
		}

		public void Apply(StuffMeas data)
		{
			var cast = data as StuffMeasTEMP;

			// Data that is null or not a StuffMeasTEMP leaves cast null. ModuleID then becomes
			// ushort.MaxValue, the header cells become null, and the unit label keeps its last
			// text.
			ModuleID = cast?.ModuleID ?? ushort.MaxValue;

			var fullTitle = _ConstantsMeas.GetTitle(Alias, ModuleType, ModuleID);
			// A blank title keeps the previous caption on both title bars.
			if (!String.IsNullOrWhiteSpace(fullTitle))
			{
				usTopMax.Text = fullTitle;
				usTopMin.Text = fullTitle;
			}

			if (cast != null)
				ulTemp1.Text = cast.TemperatureUnit == TempUnit.Celsius ? "Temperature [°C]" : "Temperature [°F]";

			ulHeader1.Text1 = cast?.Validity1.ToHeaderString(1);
			ulHeader1.Text2 = cast?.Validity2.ToHeaderString(2);
			ulHeader1.Text3 = cast?.Validity3.ToHeaderString(3);
			ulHeader1.Text4 = cast?.Validity4.ToHeaderString(4);
			ulHeader2.Text1 = cast?.Validity5.ToHeaderString(5);
			ulHeader2.Text2 = cast?.Validity6.ToHeaderString(6);

			_watch.ApplyChanges(cast);
		}

		public void Assign(string ipAddr)
		{
		}


		private void DoShrink()
		{
			if (_shrinking)
			{
				// The outgoing panel is hidden before it is redocked to Bottom, and the incoming
				// one is docked to Fill before it is shown. Height is the kept panel's height plus
				// the control's 1-pixel top and bottom padding: 40 + 2 = 42 when shrunk, 136 + 2 =
				// 138 when expanded.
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

		private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Only a left double-click on the full title collapses the view;
			// UsTopMin_MouseDoubleClick mirrors this to expand it.
			if (e.Button == MouseButtons.Left)
				Shrinking = true;
		}

		private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				Shrinking = false;
		}

		private void UbClose_Click(object sender, EventArgs e)
		{
			// Both close buttons only hide the control; it is not removed from its parent or
			// disposed here.
			Visible = false;
		}

		private void UbCloseAlter_Click(object sender, EventArgs e)
		{
			Visible = false;
		}
	}
}
