/*
 * Shows one digital-input module either as a full panel of 22 channel rows or as a title-only
 * summary, and switches between the two through Shrinking. The constructor builds the designer
 * layout and wires each row label to a value in _watch. It then records both panel heights before
 * the first DoShrink call, so each later collapse or expand can size the control from them. Apply
 * pushes new module data into both titles and into _watch. Clicking a hold cell opens a menu, and
 * choosing an item raises RequestingClear with this module's ID and that cell's channel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace LanvoNix.View.A2500.Measure.Abbr
{

	[ToolboxItem(false)]
	public partial class AbbrIODISubview : UserControl, IAbbrSubview, IAbbr
	{
		/// <summary>
		/// Holds the displayed values; Apply feeds it through ApplyChanges, and InitializeBindings
		/// wires its members to the labels.
		/// </summary>
		private readonly AbbrIODIWatch _watch	= new AbbrIODIWatch();

		private readonly Presentation.ContextMenu<PopupDIAck>	_cmClear	= new Presentation.ContextMenu<PopupDIAck>();

		/// <summary>
		/// Taken from the designer sizes. pMain is 352 high, so the expanded height is 352 +
		/// Padding.Vertical (1 + 1) = 354. The summary gives 40 + 2 = 42.
		/// </summary>
		private readonly int _hMain;
		private readonly int _hSummary;

		public ushort														ModuleID { get; set; }
		public Modbus.A2500.ModuleType										ModuleType { get { return Modbus.A2500.ModuleType.IO; } }
		public Modbus.A2500.Module.ModuleIOBoard							ModuleIOType { get { return Modbus.A2500.Module.ModuleIOBoard.DI; } }

		private bool _shrinking = false;
		public bool Shrinking
		{
			get
			{	return _shrinking;	}

			// Every assignment runs DoShrink, even when the value is unchanged, so
			// ShrinkingChanged fires each time.
			set
			{
				_shrinking = value;
				DoShrink();
			}
		}

		public event EventHandler ShrinkingChanged;
		public event EventHandler<HoldClearEventArgs> RequestingClear;


		public AbbrIODISubview()
		{
			InitializeComponent();
			InitializeBindings();

			_cmClear.Closing += (ss, ee) =>
			{
				// Dismissing the menu any other way, such as clicking elsewhere, raises nothing.
				if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

				// Chnl is the channel stored by the most recent hold-cell click in BindInner.
				RequestingClear?.Invoke(this, new HoldClearEventArgs(ModuleID, _cmClear.InnerControl.Chnl));
			};

			// Must come before Shrinking = false. DoShrink reads these fields, which would still
			// be 0 and collapse the control.
			_hMain	= pMain.Height;
			_hSummary = pSummary.Height;

			Shrinking = false;

			Presentation._Extensions.SetStyleRoundedBorder(this, _ConstantsMeas.Boarder);
		}
		private void InitializeBindings()
		{
			_MethodsMeas.Bind(ulD01, _watch.Logical_01);
			_MethodsMeas.Bind(ulD02, _watch.Logical_02);
			_MethodsMeas.Bind(ulD03, _watch.Logical_03);
			_MethodsMeas.Bind(ulD04, _watch.Logical_04);
			_MethodsMeas.Bind(ulD05, _watch.Logical_05);
			_MethodsMeas.Bind(ulD06, _watch.Logical_06);
			_MethodsMeas.Bind(ulD07, _watch.Logical_07);
			_MethodsMeas.Bind(ulD08, _watch.Logical_08);
			_MethodsMeas.Bind(ulD09, _watch.Logical_09);
			_MethodsMeas.Bind(ulD10, _watch.Logical_10);
			_MethodsMeas.Bind(ulD11, _watch.Logical_11);
			_MethodsMeas.Bind(ulD12, _watch.Logical_12);
			_MethodsMeas.Bind(ulD13, _watch.Logical_13);
			_MethodsMeas.Bind(ulD14, _watch.Logical_14);
			_MethodsMeas.Bind(ulD15, _watch.Logical_15);
			_MethodsMeas.Bind(ulD16, _watch.Logical_16);
			_MethodsMeas.Bind(ulD17, _watch.Logical_17);
			_MethodsMeas.Bind(ulD18, _watch.Logical_18);
			_MethodsMeas.Bind(ulD19, _watch.Logical_19);
			_MethodsMeas.Bind(ulD20, _watch.Logical_20);
			_MethodsMeas.Bind(ulD21, _watch.Logical_21);
			_MethodsMeas.Bind(ulD22, _watch.Logical_22);

			BindInner(ulDetail01, 1, _watch.RisingHold_01, _watch.FallingHold_01);
			BindInner(ulDetail02, 2, _watch.RisingHold_02, _watch.FallingHold_02);
			BindInner(ulDetail03, 3, _watch.RisingHold_03, _watch.FallingHold_03);
			BindInner(ulDetail04, 4, _watch.RisingHold_04, _watch.FallingHold_04);
			BindInner(ulDetail05, 5, _watch.RisingHold_05, _watch.FallingHold_05);
			BindInner(ulDetail06, 6, _watch.RisingHold_06, _watch.FallingHold_06);
			BindInner(ulDetail07, 7, _watch.RisingHold_07, _watch.FallingHold_07);
			BindInner(ulDetail08, 8, _watch.RisingHold_08, _watch.FallingHold_08);
			BindInner(ulDetail09, 9, _watch.RisingHold_09, _watch.FallingHold_09);
			BindInner(ulDetail10, 10, _watch.RisingHold_10, _watch.FallingHold_10);
			BindInner(ulDetail11, 11, _watch.RisingHold_11, _watch.FallingHold_11);
			BindInner(ulDetail12, 12, _watch.RisingHold_12, _watch.FallingHold_12);
			BindInner(ulDetail13, 13, _watch.RisingHold_13, _watch.FallingHold_13);
			BindInner(ulDetail14, 14, _watch.RisingHold_14, _watch.FallingHold_14);
			BindInner(ulDetail15, 15, _watch.RisingHold_15, _watch.FallingHold_15);
			BindInner(ulDetail16, 16, _watch.RisingHold_16, _watch.FallingHold_16);
			BindInner(ulDetail17, 17, _watch.RisingHold_17, _watch.FallingHold_17);
			BindInner(ulDetail18, 18, _watch.RisingHold_18, _watch.FallingHold_18);
			BindInner(ulDetail19, 19, _watch.RisingHold_19, _watch.FallingHold_19);
			BindInner(ulDetail20, 20, _watch.RisingHold_20, _watch.FallingHold_20);
			BindInner(ulDetail21, 21, _watch.RisingHold_21, _watch.FallingHold_21);
			BindInner(ulDetail22, 22, _watch.RisingHold_22, _watch.FallingHold_22);
		}


		public void Apply(Modbus.A2500.Measure.Abbr.IStuffAbbr data)
		{
			var v = data as Modbus.A2500.Measure.Abbr.StuffAbbrIODI;

			// Data that is null or not of the IODI type gives ModuleID ushort.MaxValue, and
			// ApplyChanges then receives null.
			ModuleID = v == null ? ushort.MaxValue : v.ModuleID;

			usTopMin.Text = _ConstantsAbbr.GetTitle(data);
			usTopMax.Text = _ConstantsAbbr.GetTitle(data);

			_watch.ApplyChanges(v);
		}

		private void DoShrink()
		{
			if (_shrinking)
			{
				pMain.Visible = false;
				// Docking the hidden panel at the bottom leaves the Fill panel to take the whole
				// client area.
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

			// Raised after the height change, so handlers can re-lay out using the new size.
			ShrinkingChanged?.Invoke(this, EventArgs.Empty);
		}


		private void BindInner(Presentation.UserLabelQuintuple uq, ushort chnl, XObject xo1, XObject xo2)
		{
			// A null value skips that column's binding, and its text stays as the designer left
			// it.
			if (xo1 != null) BizBinding.AddBindings(xo1, f => f.Text1, uq);
			if (xo2 != null) BizBinding.AddBindings(xo2, f => f.Text2, uq);

			uq.MouseClick += (ss, ee) =>
			{
				// ee.X and ee.Y are relative to the label, so subtracting them from the screen
				// cursor gives the label's screen origin. The menu is placed against the label's
				// bounds.
				var rt = new System.Drawing.Rectangle(Control.MousePosition.X - ee.X, Control.MousePosition.Y - ee.Y, uq.Width, uq.Height);

				// Set before Show so the Closing handler reports this cell's channel.
				_cmClear.InnerControl.Chnl = chnl;
				_cmClear.Show(rt);
			};
		}

		private void UbMaximize_Click(object sender, EventArgs e) => Shrinking = false;

		private void UbMinimize_Click(object sender, EventArgs e) => Shrinking = true;

		private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) Shrinking = true;
		}

		private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) Shrinking = false;
		}

		/// <summary>
		/// Only hides the control; nothing is disposed and it keeps its bindings.
		/// </summary>
		private void UbClose_Click(object sender, EventArgs e) => Visible = false;

		private void UbCloseAlter_Click(object sender, EventArgs e) => Visible = false;
	}
}
