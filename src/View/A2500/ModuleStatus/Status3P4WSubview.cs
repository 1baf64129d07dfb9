/*
 * Shows the status of one 3P4W measuring module as a row of UserShape labels. The constructor
 * binds each label's text or colours to a property of a private Status3P4WWatch through BizBinding
 * and assigns custom painters. Apply then feeds each incoming StuffModuleStatus into that watch,
 * which updates the bound labels, and switches between the leakage labels and a disconnect
 * warning. Data that is not StuffMeasStatus3P4W resets the watch and marks the view invalid.
 */
using LanvoNix.Modbus.A2500;
using LanvoNix.Presentation;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.ModuleStatus;
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace LanvoNix.View.A2500.ModuleStatus
{
	/// <summary>3P4W module status sub view</summary>
	[ToolboxItem(false)]
	public partial class Status3P4WSubview:UserControl, IStatusSubview
	{
		public ushort ModuleID { get; set; }
		public MeasModuleType ModuleType { get; private set; }
		public VoltageType ModuleVoltage { get { return VoltageType.AC; } }

		/// <summary>
		/// Holds every bound value; the bindings below are added once, and Apply only pushes new
		/// data into it.
		/// </summary>
		private readonly Status3P4WWatch _watch = new Status3P4WWatch();

		public Status3P4WSubview()
		{
			InitializeComponent();
			// Must run after InitializeComponent, because it uses the labels created there.
			InitializeBindings();
		}

		private void InitializeBindings()
		{
			// type, channel
			BizBinding.AddBindings(_watch.HasAlarm, f => f.BackColor, usTitle,
				_BizStatus.ConvTitleBackColor);
			BizBinding.AddBindings(_watch.HasAlarm, f => f.BackColor, usModuleID,
				_BizStatus.ConvTitleBackColor);

			BizBinding.AddBindings(_watch.HasAlarm, f => f.ForeColor, usTitle,
				_BizStatus.ConvTitleForeColor);
			BizBinding.AddBindings(_watch.HasAlarm, f => f.ForeColor, usModuleID,
				_BizStatus.ConvTitleForeColor);

			BizBinding.AddBindings(_watch.ModuleID, f => f.Text, usModuleID);

			// MCCB
			BizBinding.AddBindings(_watch.HasFault, f => f.BackColor, usName,
				_BizStatus.ConvFaultForeColor);
			// BackColor uses ConvFaultForeColor and ForeColor uses ConvFaultBackColor; usLeakage
			// and usUnit use the same crossed pairing.
			BizBinding.AddBindings(_watch.HasFault, f => f.ForeColor, usName,
				_BizStatus.ConvFaultBackColor);

			BizBinding.AddBindings(_watch.MccbState, f => f.Text, usMccb);

			// Name
			BizBinding.AddBindings<UserShape, object, string>(_watch.Description1, f => f.Text, usName,
				f =>
				{
					// A non-string value, null or whitespace gives an empty name.
					var desc = f as string;
					return (desc == null || string.IsNullOrWhiteSpace(desc) ? string.Empty : desc);
				});

			BizBinding.AddBindings(_watch.HasLeakage, f => f.BackColor, usLeakage,
				_BizStatus.ConvFaultForeColor);
			BizBinding.AddBindings(_watch.HasLeakage, f => f.ForeColor, usLeakage,
				_BizStatus.ConvFaultBackColor);

			BizBinding.AddBindings(_watch.HasLeakage, f => f.BackColor, usUnit,
				_BizStatus.ConvFaultForeColor);
			BizBinding.AddBindings(_watch.HasLeakage, f => f.ForeColor, usUnit,
				_BizStatus.ConvFaultBackColor);

			BizBinding.AddBindings(_watch.Z, f => f.Text, usLeakage);

			usTitle.Shape = UserShape.ShapeType.Custom;
			usTitle.PaintLabelCustom = (us, pe) => _BizStatus.PaintLeft(us, pe, 8, 0);
			usModuleID.Shape = UserShape.ShapeType.Custom;
			usModuleID.PaintLabelCustom = (us, pe) => _BizStatus.PaintLeft(us, pe, 0, 8);
			usTrailer.Shape = UserShape.ShapeType.Custom;
			usTrailer.PaintLabelCustom = (us, pe) => _BizStatus.PaintRight(us, pe, 8, 8, 1);
			usMccb.Shape = UserShape.ShapeType.Custom;
			usMccb.PaintLabelCustom = _BizStatus.PaintMccb;
			usName.Shape = UserShape.ShapeType.Custom;
			usName.PaintLabelCustom = _BizStatus.PaintWithEllipsis;
			usExclamation.Shape = UserShape.ShapeType.Custom;
			usExclamation.PaintLabelCustom = _BizStatus.PainExclamation;

			// The warning pair starts hidden and is brought to front, so Apply can show it over
			// the MCCB, leakage and unit labels it hides.
			var top = usName.Top;
			usExclamation.Top = top;
			usDisconn.Top = top;

			usExclamation.Visible = false;
			usDisconn.Visible = false;
			usExclamation.BringToFront();
			usDisconn.BringToFront();
		}
		
		public void Apply(StuffModuleStatus data)
		{
			var meas = data.Meas as StuffMeasStatus3P4W;
			if (meas != null)
			{
				ModuleID = meas.ModuleID;
				ModuleType = meas.ModuleType;
				Action action = () =>
				{
					// If Optional lacks ZMMounted, the warning shows and the MCCB, leakage and
					// unit labels hide; if it is set, the reverse.
					var isZMDisconnected = !data.Optional.HasFlag(ShapeOptionType.ZMMounted);
					usExclamation.Visible = isZMDisconnected;
					usDisconn.Visible = isZMDisconnected;
					usMccb.Visible = !isZMDisconnected;
					usLeakage.Visible = !isZMDisconnected;
					usUnit.Visible = !isZMDisconnected;
				};
				// BeginInvoke does not wait, so this may run after ApplyChanges below.
				if (InvokeRequired)
					BeginInvoke(action);
				else
					action();

				_watch.ApplyChanges(meas);
			}
			else
			{
				// Visibility keeps its last state here; only the ID (ushort.MaxValue), the type
				// and the watch are reset.
				ModuleID = 65535;
				ModuleType = MeasModuleType.Invalid;

				_watch.ResetChanges();
			}
		}
	}
}
