/*
 * Shows one module's status as two rows, each with a name, a breaker-state cell and a reading with
 * its unit, plus a title and ID cell and a hidden disconnect warning. The constructor lays out the
 * designer shapes, then binds properties of a shared watch object to those shapes and installs
 * custom painters. Apply accepts a module status. A matching measurement updates the ID and type,
 * switches between the reading view and the warning view on the UI thread, and pushes the values
 * into the watch. Any other measurement resets the watch.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.ModuleStatus;
using LanvoNix.Modbus.Common;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.ModuleStatus
{
    [ToolboxItem(false)]
    public partial class Status1P2FSubview : UserControl, IStatusSubview
    {
        public ushort ModuleID { get; set; }
        public MeasModuleType ModuleType { get; private set; }
        public VoltageType ModuleVoltage => VoltageType.AC;

        /// <summary>
        /// Single source for every bound value. The bindings made in InitializeBindings observe it,
        /// so ApplyChanges and ResetChanges are the only ways data reaches the shapes.
        /// </summary>
        private readonly Status1P2FWatch _watch = new Status1P2FWatch();
        
        public Status1P2FSubview()
        {
            // Must run first, because InitializeBindings reads the shapes and Height that this
            // call creates and sets.
            InitializeComponent();
            InitializeBindings();
        }

        private void InitializeBindings()
        {
            // The alarm flag recolors the title and ID cells together, so both halves of the left
            // block stay in step.
            _watch.HasAlarm.AddBindings(f => f.BackColor, usTitle, _BizStatus.ConvTitleBackColor);
            _watch.HasAlarm.AddBindings(f => f.BackColor, usModuleID, _BizStatus.ConvTitleBackColor);
            _watch.HasAlarm.AddBindings(f => f.ForeColor, usTitle, _BizStatus.ConvTitleForeColor);
            _watch.HasAlarm.AddBindings(f => f.ForeColor, usModuleID, _BizStatus.ConvTitleForeColor);

            _watch.ModuleID.AddBindings(f => f.Text, usModuleID);
            
            // Null, whitespace-only or non-string descriptions become an empty string, because the
            // `as` cast yields null and null counts as blank.
            _watch.Description1.AddBindings<UserShape, object, string>(f => f.Text, usName1, f => string.IsNullOrWhiteSpace(f as string) ? string.Empty : (string)f);
            _watch.Description2.AddBindings<UserShape, object, string>(f => f.Text, usName2, f => string.IsNullOrWhiteSpace(f as string) ? string.Empty : (string)f);

            // The fore-color converter drives BackColor and the back-color converter drives
            // ForeColor. Swapping these pairings changes which colour fills the cell.
            _watch.HasFault1.AddBindings(f => f.BackColor, usName1, _BizStatus.ConvFaultForeColor);
            _watch.HasFault2.AddBindings(f => f.BackColor, usName2, _BizStatus.ConvFaultForeColor);
            _watch.HasFault1.AddBindings(f => f.ForeColor, usName1, _BizStatus.ConvFaultBackColor);
            _watch.HasFault2.AddBindings(f => f.ForeColor, usName2, _BizStatus.ConvFaultBackColor);

            _watch.MccbState1.AddBindings(f => f.Text, usMccb1);
            _watch.MccbState2.AddBindings(f => f.Text, usMccb2);

            _watch.HasLeakage1.AddBindings(f => f.BackColor, usLeakage1, _BizStatus.ConvFaultForeColor);
            _watch.HasLeakage2.AddBindings(f => f.BackColor, usLeakage2, _BizStatus.ConvFaultForeColor);
            _watch.HasLeakage1.AddBindings(f => f.ForeColor, usLeakage1, _BizStatus.ConvFaultBackColor);
            _watch.HasLeakage2.AddBindings(f => f.ForeColor, usLeakage2, _BizStatus.ConvFaultBackColor);

            // The unit labels follow the same leakage flags as the readings, so a value and its
            // unit highlight together.
            _watch.HasLeakage1.AddBindings(f => f.BackColor, usUnit1, _BizStatus.ConvFaultForeColor);
            _watch.HasLeakage2.AddBindings(f => f.BackColor, usUnit2, _BizStatus.ConvFaultForeColor);
            _watch.HasLeakage1.AddBindings(f => f.ForeColor, usUnit1, _BizStatus.ConvFaultBackColor);
            _watch.HasLeakage2.AddBindings(f => f.ForeColor, usUnit2, _BizStatus.ConvFaultBackColor);

            _watch.Z1.AddBindings(f => f.Text, usLeakage1);
            _watch.Z2.AddBindings(f => f.Text, usLeakage2);

            // A Custom shape is drawn only by its PaintLabelCustom delegate, so each Custom
            // assignment here is paired with a painter.
            usTitle.Shape = UserShape.ShapeType.Custom;
            usTitle.PaintLabelCustom = (us, pe) => _BizStatus.PaintLeft(us, pe, 8, 0);

            usModuleID.Shape = UserShape.ShapeType.Custom;
            usModuleID.PaintLabelCustom = (us, pe) => _BizStatus.PaintLeft(us, pe, 0, 8);

            usTrailer.Shape = UserShape.ShapeType.Custom;
            usTrailer.PaintLabelCustom = (us, pe) => _BizStatus.PaintRight(us, pe, 8, 8, 2); 

            usMccb1.Shape = UserShape.ShapeType.Custom;
            usMccb2.Shape = UserShape.ShapeType.Custom;
            usMccb1.PaintLabelCustom = _BizStatus.PaintMccb;
            usMccb2.PaintLabelCustom = _BizStatus.PaintMccb;

            usName1.Shape = UserShape.ShapeType.Custom;
            usName2.Shape = UserShape.ShapeType.Custom;

            usName1.PaintLabelCustom = _BizStatus.PaintWithEllipsis;
            usName2.PaintLabelCustom = _BizStatus.PaintWithEllipsis;

            usExclamation.Shape = UserShape.ShapeType.Custom;
            usExclamation.PaintLabelCustom = _BizStatus.PainExclamation;
            
            // Centres the warning vertically with integer division. With the designer height of 76
            // and a shape height of 16, top = (76 - 16) / 2 = 30.
            var top = (Height - usExclamation.Height) / 2;
            usExclamation.Top = top;
            usDisconn.Top = top;

            // Stays hidden until Apply sees a status without the ZMMounted flag.
            usExclamation.Visible = false;
            usDisconn.Visible = false;
            usExclamation.BringToFront();
            usDisconn.BringToFront();
        }

        public void Apply(StuffModuleStatus data)
        {
            // The `as` cast sends any other measurement type, or a null one, to the reset branch.
            var meas = data.Meas as StuffMeasStatus1P2F;
            if (meas != null)
            {
                ModuleID = meas.ModuleID;
                ModuleType = meas.ModuleType;
                // Controls are touched only on the UI thread. BeginInvoke queues the work and
                // returns, so ApplyChanges below may run before this visibility update does.
                if (InvokeRequired)
                    BeginInvoke(new Action(() =>
                    {
                        // A missing ZMMounted flag shows the warning and hides every breaker,
                        // reading and unit cell; a present flag does the reverse.
                        var zmDisconn = !data.Optional.HasFlag(ShapeOptionType.ZMMounted);
                        usExclamation.Visible = zmDisconn;
                        usDisconn.Visible = zmDisconn;

                        usMccb1.Visible = !zmDisconn;
                        usMccb2.Visible = !zmDisconn;
                        usLeakage1.Visible = !zmDisconn;
                        usLeakage2.Visible = !zmDisconn;
                        usUnit1.Visible = !zmDisconn;
                        usUnit2.Visible = !zmDisconn;
                        // A new delegate captures the current zmDisconn, so the last painter
                        // argument is 1 when disconnected and 2 otherwise. Invalidate makes the
                        // trailer repaint with it.
                        usTrailer.PaintLabelCustom = (us, pe) => _BizStatus.PaintRight(us, pe, 8, 8, zmDisconn ? 1 : 2);
                        usTrailer.Invalidate();
                    }));
                else
                {
                    // Same update, run directly when the caller is already on the UI thread.
                    var zmDisconn = !data.Optional.HasFlag(ShapeOptionType.ZMMounted);
                    usExclamation.Visible = zmDisconn;
                    usDisconn.Visible = zmDisconn;

                    usMccb1.Visible = !zmDisconn;
                    usMccb2.Visible = !zmDisconn;
                    usLeakage1.Visible = !zmDisconn;
                    usLeakage2.Visible = !zmDisconn;
                    usUnit1.Visible = !zmDisconn;
                    usUnit2.Visible = !zmDisconn;
                    usTrailer.PaintLabelCustom = (us, pe) => _BizStatus.PaintRight(us, pe, 8, 8, zmDisconn ? 1 : 2);
                    usTrailer.Invalidate();
                }
                _watch.ApplyChanges(meas);
            }
            else
            {
                // 65535 is the largest ushort value. It is stored together with the Invalid type
                // before the watch is reset.
                ModuleID = 65535;
                ModuleType = MeasModuleType.Invalid;
                _watch.ResetChanges();
            }
        }
    }
}
