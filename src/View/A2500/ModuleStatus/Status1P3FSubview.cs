/*
 * Shows one module's status with three feeder rows. The constructor first builds the designer
 * controls, then binds each control's text and colors to members of a single watch object, and
 * switches several shapes to custom painting. Apply receives a module status. When its measurement
 * is the three-feeder type, Apply records the ID and type, switches the row layout between normal
 * and ZM-disconnected on the UI thread, and pushes the measurement into the watch. Any other
 * measurement resets the watch instead.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.ModuleStatus;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.ModuleStatus
{
    /// <summary>
    /// 3Fのモジュールステータス用のサブビュー
    /// </summary>
    [ToolboxItem(false)]
    public partial class Status1P3FSubview : UserControl, IStatusSubview
    {
        #region Public Properties

        /// <summary>
        /// Set by Apply from the measurement; ushort.MaxValue when the measurement is not a
        /// StuffMeasStatus1P3F.
        /// </summary>
        public ushort ModuleID { get; set; }

        /// <summary>
        /// Only Apply writes this; it becomes Invalid when the measurement type does not match.
        /// </summary>
        public MeasModuleType ModuleType { get; private set; }

        /// <summary>
        /// Fixed to AC whatever data Apply receives.
        /// </summary>
        public VoltageType ModuleVoltage { get { return VoltageType.AC; } }

        #endregion

        #region Fields

        /// <summary>
        /// Every binding in InitializeBindings reads from this object, so Apply only has to call
        /// ApplyChanges or ResetChanges on it rather than touch the bound properties.
        /// </summary>
        private readonly Status1P3FWatch _watch = new Status1P3FWatch();

        #endregion

        #region Constructors

        public Status1P3FSubview()
        {
            // Must run before InitializeBindings, which dereferences the designer-created
            // controls; swapping the two calls would bind against null fields.
            InitializeComponent();
            InitializeBindings();
        }

        #endregion

        #region Initialize

        private void InitializeBindings()
        {
            // One HasAlarm flag drives both the title cell and the ID cell, so the two halves of
            // the left block change color together.
            BizBinding.AddBindings(_watch.HasAlarm, f => f.BackColor, usTitle, _BizStatus.ConvTitleBackColor);
            BizBinding.AddBindings(_watch.HasAlarm, f => f.BackColor, usModuleID, _BizStatus.ConvTitleBackColor);

            BizBinding.AddBindings(_watch.HasAlarm, f => f.ForeColor, usTitle, _BizStatus.ConvTitleForeColor);
            BizBinding.AddBindings(_watch.HasAlarm, f => f.ForeColor, usModuleID, _BizStatus.ConvTitleForeColor);

            BizBinding.AddBindings(_watch.ModuleID, f => f.Text, usModuleID);

            // A non-string or whitespace-only description becomes an empty string: "  " gives "",
            // and a boxed number fails the as-cast, giving null and so "".
            BizBinding.AddBindings<UserShape, object, string>(_watch.Description1, f => f.Text, usName1,
                f => { var text = f as string; return string.IsNullOrWhiteSpace(text) ? string.Empty : (text ?? ""); });
            BizBinding.AddBindings<UserShape, object, string>(_watch.Description2, f => f.Text, usName2,
                f => { var text = f as string; return string.IsNullOrWhiteSpace(text) ? string.Empty : (text ?? ""); });
            BizBinding.AddBindings<UserShape, object, string>(_watch.Description3, f => f.Text, usName3,
                f => { var text = f as string; return string.IsNullOrWhiteSpace(text) ? string.Empty : (text ?? ""); });

            // The fault fore-color converter feeds BackColor and the back-color converter feeds
            // ForeColor. The same crosswise pattern is used for the name, leakage and unit labels,
            // so changing one group alone would make a row's colors disagree.
            BizBinding.AddBindings(_watch.HasFault1, f => f.BackColor, usName1, _BizStatus.ConvFaultForeColor);
            BizBinding.AddBindings(_watch.HasFault2, f => f.BackColor, usName2, _BizStatus.ConvFaultForeColor);
            BizBinding.AddBindings(_watch.HasFault3, f => f.BackColor, usName3, _BizStatus.ConvFaultForeColor);

            BizBinding.AddBindings(_watch.HasFault1, f => f.ForeColor, usName1, _BizStatus.ConvFaultBackColor);
            BizBinding.AddBindings(_watch.HasFault2, f => f.ForeColor, usName2, _BizStatus.ConvFaultBackColor);
            BizBinding.AddBindings(_watch.HasFault3, f => f.ForeColor, usName3, _BizStatus.ConvFaultBackColor);

            BizBinding.AddBindings(_watch.MccbState1, f => f.Text, usMccb1);
            BizBinding.AddBindings(_watch.MccbState2, f => f.Text, usMccb2);
            BizBinding.AddBindings(_watch.MccbState3, f => f.Text, usMccb3);

            BizBinding.AddBindings(_watch.HasLeakage1, f => f.BackColor, usLeakage1, _BizStatus.ConvFaultForeColor);
            BizBinding.AddBindings(_watch.HasLeakage2, f => f.BackColor, usLeakage2, _BizStatus.ConvFaultForeColor);
            BizBinding.AddBindings(_watch.HasLeakage3, f => f.BackColor, usLeakage3, _BizStatus.ConvFaultForeColor);

            BizBinding.AddBindings(_watch.HasLeakage1, f => f.ForeColor, usLeakage1, _BizStatus.ConvFaultBackColor);
            BizBinding.AddBindings(_watch.HasLeakage2, f => f.ForeColor, usLeakage2, _BizStatus.ConvFaultBackColor);
            BizBinding.AddBindings(_watch.HasLeakage3, f => f.ForeColor, usLeakage3, _BizStatus.ConvFaultBackColor);

            // Unit labels follow the same HasLeakage flag as the value beside them, so the number
            // and its "mA" are colored as one.
            BizBinding.AddBindings(_watch.HasLeakage1, f => f.BackColor, usUnit1, _BizStatus.ConvFaultForeColor);
            BizBinding.AddBindings(_watch.HasLeakage2, f => f.BackColor, usUnit2, _BizStatus.ConvFaultForeColor);
            BizBinding.AddBindings(_watch.HasLeakage3, f => f.BackColor, usUnit3, _BizStatus.ConvFaultForeColor);

            BizBinding.AddBindings(_watch.HasLeakage1, f => f.ForeColor, usUnit1, _BizStatus.ConvFaultBackColor);
            BizBinding.AddBindings(_watch.HasLeakage2, f => f.ForeColor, usUnit2, _BizStatus.ConvFaultBackColor);
            BizBinding.AddBindings(_watch.HasLeakage3, f => f.ForeColor, usUnit3, _BizStatus.ConvFaultBackColor);

            BizBinding.AddBindings(_watch.Z1, f => f.Text, usLeakage1);
            BizBinding.AddBindings(_watch.Z2, f => f.Text, usLeakage2);
            BizBinding.AddBindings(_watch.Z3, f => f.Text, usLeakage3);

            usTitle.Shape = UserShape.ShapeType.Custom;
            usTitle.PaintLabelCustom = (us, pe) => _BizStatus.PaintLeft(us, pe, 8, 0);

            usModuleID.Shape = UserShape.ShapeType.Custom;
            usModuleID.PaintLabelCustom = (us, pe) => _BizStatus.PaintLeft(us, pe, 0, 8);

            usTrailer.Shape = UserShape.ShapeType.Custom;
            // The last argument 3 is only the starting value; Apply replaces this delegate with
            // one passing 1 or 3 depending on the ZM state.
            usTrailer.PaintLabelCustom = (us, pe) => _BizStatus.PaintRight(us, pe, 8, 8, 3);

            usMccb1.Shape = UserShape.ShapeType.Custom;
            usMccb2.Shape = UserShape.ShapeType.Custom;
            usMccb3.Shape = UserShape.ShapeType.Custom;

            usMccb1.PaintLabelCustom = _BizStatus.PaintMccb;
            usMccb2.PaintLabelCustom = _BizStatus.PaintMccb;
            usMccb3.PaintLabelCustom = _BizStatus.PaintMccb;

            usName1.Shape = UserShape.ShapeType.Custom;
            usName2.Shape = UserShape.ShapeType.Custom;
            usName3.Shape = UserShape.ShapeType.Custom;

            usName1.PaintLabelCustom = _BizStatus.PaintWithEllipsis;
            usName2.PaintLabelCustom = _BizStatus.PaintWithEllipsis;
            usName3.PaintLabelCustom = _BizStatus.PaintWithEllipsis;

            usExclamation.Shape = UserShape.ShapeType.Custom;
            usExclamation.PaintLabelCustom = _BizStatus.PainExclamation;

            // 袋文字の高さを揃える
            var top = usName2.Top;
            // The designer places these two at y=57 while usName2 is at y=30, so this moves the
            // warning onto the middle row.
            usExclamation.Top = top;
            usDisconn.Top = top;

            // Kept hidden until Apply finds that ZM is not mounted.
            usExclamation.Visible = false;
            usDisconn.Visible = false;

            // Puts both above every sibling, including usTrailer, which spans the area behind
            // them.
            usExclamation.BringToFront();
            usDisconn.BringToFront();
        }

        #endregion

        #region IStatusSubview Members

        /// <summary>
        /// Status1P3F向けのApply()処理
        /// </summary>
        public void Apply(StuffModuleStatus data)
        {
            // The as-cast sends both a null measurement and any other measurement type to the else
            // branch.
            var meas = data.Meas as StuffMeasStatus1P3F;
            if (meas != null)
            {
                ModuleID = meas.ModuleID;
                ModuleType = meas.ModuleType;

                // ここから先ずっとUIスレッドで実行
                Action act = () =>
                {
                    // ZM Disconnectedを表示するか確認したのはビューでやるのが良さそう
                    var zmDisconn = !data.Optional.HasFlag(ShapeOptionType.ZMMounted);
                    // When ZM is not mounted, the warning is shown and every MCCB, leakage and
                    // unit label is hidden. When it is mounted, the reverse applies.
                    usExclamation.Visible = zmDisconn;
                    usDisconn.Visible = zmDisconn;
                    usMccb1.Visible = !zmDisconn;
                    usMccb2.Visible = !zmDisconn;
                    usMccb3.Visible = !zmDisconn;
                    usLeakage1.Visible = !zmDisconn;
                    usLeakage2.Visible = !zmDisconn;
                    usLeakage3.Visible = !zmDisconn;
                    usUnit1.Visible = !zmDisconn;
                    usUnit2.Visible = !zmDisconn;
                    usUnit3.Visible = !zmDisconn;
                    // The delegate captures zmDisconn, passing 1 when disconnected and 3
                    // otherwise. Invalidate requests a repaint so the new value is drawn.
                    usTrailer.PaintLabelCustom = (us, pe) => _BizStatus.PaintRight(us, pe, 8, 8, zmDisconn ? 1 : 3);
                    usTrailer.Invalidate();
                };
                // なぜか下に移動すると動きが重い
                if (InvokeRequired)
                {
                    // BeginInvoke only queues act, so the visibility change may run after
                    // ApplyChanges below has already been called.
                    BeginInvoke(act);
                }
                else
                {
                    act();
                }
                _watch.ApplyChanges(meas);
            }
            else
            {
                // The visibility action is not run on this path, so the controls keep the layout
                // from the last matching Apply.
                ModuleID = ushort.MaxValue;
                ModuleType = MeasModuleType.Invalid;
                _watch.ResetChanges();
            }
        }

        #endregion
    }
}
