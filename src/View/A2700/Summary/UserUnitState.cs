/*
 * A WinForms control that draws one unit's status flags, read over Modbus, as a row of icons.
 * Setting State stores the flags and repaints. OnPaint asks GetImages for icon slots in
 * left-to-right order, reverses them, and lays them out from the right edge of the padded area
 * toward the left, each centered vertically. A slot is a width, a gap and an optional bitmap, and
 * a slot without a bitmap still takes up its width. ForeColor turns gray while the control or its
 * parent is disabled.
 */
using LanvoNix.Modbus.A2700.Unit.Summary;
using LanvoNix.Presentation;
using LanvoNix.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Summary
{
    [DesignerCategory("code")]
    public class UserUnitState : Control
    {
        /// <summary>
        /// Shared by all instances: when true, an empty LC or motor group keeps a blank 15-pixel
        /// slot; when false, the LC group shrinks to width 0 (only its gap of 5 stays) and the
        /// motor group yields nothing.
        /// </summary>
        static bool _useEmptySpace = false;

        #region Properties
        /// <summary>
        /// Modbus 로 읽은 정보
        /// </summary>
        UnitTotalState _state;
        public UnitTotalState State
        {
            get { return _state; }
            set
            {
                _state = value;
                // Without the repaint, the icons would keep showing the previous flags until
                // something else invalidated the control.
                Invalidate();
            }
        }

        public override Color ForeColor
        {
            get
            {
                // A disabled parent also grays the text, even when this control itself is still
                // enabled.
                if (Enabled == false || Parent != null && Parent.Enabled == false)
                    return base.ForeColor.ToGrayScale(0.4f, 0.6f);
                else
                    return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
            }
        }

        /// <summary>
        /// Hides TabStop from the designer and from IntelliSense.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(false)]
        [Browsable(false)]
        public new bool TabStop
        {
            get { return base.TabStop; }
            set { base.TabStop = value; }
        }
        #endregion

        #region Constructors
        public UserUnitState()
        {
            // ResizeRedraw is needed because the layout is anchored to the right edge, so any
            // change in width moves every icon.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
        }
        #endregion

        #region Overridden Methods
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // padding 영역을 제외한 활성 영역
            RectangleF rect = new RectangleF(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);

            // x is the right edge of the next slot and moves left after each one.
            float x = rect.Right;
            float cy = (rect.Bottom + rect.Top) * 0.5f;

            // The reversal puts the last slot yielded (Event_Fault) at the right edge. For
            // example, with right = 200, the fault slot spans 185 to 200, x becomes 200 - (15 + 2)
            // = 183, and the alarm slot then spans 168 to 183.
            var innerInfos = GetImages().Reverse().ToList();

            foreach (var info in innerInfos)
            {
                if (info.Image != null)
                {
                    // 이미지 비율을 유지한 높이
                    float h = (1.0f * info.Width * info.Image.Height) / info.Image.Width;

                    var r = new RectangleF(x - info.Width, cy - h * 0.5f, info.Width, h).CeilingEx();

                    e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
                    e.Graphics.InterpolationMode = InterpolationMode.Bicubic;
                    e.Graphics.DrawImage(info.Image, r);
                }

                // Runs for empty slots too, so a null image still reserves its width. Offset is
                // the gap between this slot and the slot to its left.
                x -= info.Width + info.Offset;
            }
        }


        /// <summary>
        /// Each group yields its first matching flag in if/else order, so an earlier flag wins when
        /// several are set. The inverter, mode, MCC and LOP groups yield nothing when none of their
        /// flags is set.
        /// </summary>
        IEnumerable<InnerInfo> GetImages()
        {
            if (State.HasFlag(UnitTotalState.Inv_Bypass))
                yield return new InnerInfo(25, 2, Resources.A2700_StateInvBypass);
            else if (State.HasFlag(UnitTotalState.Inv_Auto))
                yield return new InnerInfo(25, 2, Resources.A2700_StateInvAuto);
            else if (State.HasFlag(UnitTotalState.Inv_Manual))
                yield return new InnerInfo(25, 2, Resources.A2700_StateInvManu);

            if (State.HasFlag(UnitTotalState.Mode_Loc)) // 스위치 제어
                yield return new InnerInfo(20, 2, Resources.A2700_StateModeLo);
            else if (State.HasFlag(UnitTotalState.Mode_Rem)) // 원격 제어
                yield return new InnerInfo(20, 2, Resources.A2700_StateModeRe);

            if (State.HasFlag(UnitTotalState.Mode_MccLoc)) // 스위치 제어
                yield return new InnerInfo(25, 2, Resources.A2700_StateMccLo);
            else if (State.HasFlag(UnitTotalState.Mode_MccRem)) // 원격 제어
                yield return new InnerInfo(25, 2, Resources.A2700_StateMccRe);

            if (State.HasFlag(UnitTotalState.Mode_LopLoc)) // 스위치 제어
                yield return new InnerInfo(25, 2, Resources.A2700_StateLopLo);
            else if (State.HasFlag(UnitTotalState.Mode_LopRem)) // 원격 제어
                yield return new InnerInfo(25, 2, Resources.A2700_StateLopRe);

            // This group always yields a slot, even when no LC flag is set.
            if (State.HasFlag(UnitTotalState.LC_Lock))
                yield return new InnerInfo(15, 5, Resources.A2700_LCLock);
            else if (State.HasFlag(UnitTotalState.LC_Unlock))
                yield return new InnerInfo(15, 5, Resources.A2700_LCUnlock);
            else if (State.HasFlag(UnitTotalState.LC_NoLC))
                yield return new InnerInfo(15, 5, Resources.A2700_LCNone);
            else if (_useEmptySpace)
                yield return new InnerInfo(15, 5, null);
            else
                yield return new InnerInfo(00, 5, null);


            // Motor_Fault is checked first, so it is shown even when run or stop flags are also
            // set.
            if (State.HasFlag(UnitTotalState.Motor_Fault))
                yield return new InnerInfo(15, 1, Resources.A2700_MotorFault);
            else if (State.HasFlag(UnitTotalState.Motor_Stop))
                yield return new InnerInfo(15, 1, Resources.A2700_MotorStop);
            else if (State.HasFlag(UnitTotalState.Motor_Start))
                yield return new InnerInfo(15, 1, Resources.A2700_MotorStart);
            else if (State.HasFlag(UnitTotalState.Motor_Run))
                yield return new InnerInfo(15, 1, Resources.A2700_MotorRun);
            else if (_useEmptySpace)
                yield return new InnerInfo(15, 1, null);

            // The three event slots are always present, showing either the on image or the off
            // image.
            yield return new InnerInfo(15, 6, State.HasFlag(UnitTotalState.Event_Caution) ? Resources.A2700_EventCaution : Resources.A2700_EventCautionOff);
            yield return new InnerInfo(15, 2, State.HasFlag(UnitTotalState.Event_Alarm) ? Resources.A2700_EventAlarm : Resources.A2700_EventAlarmOff);
            yield return new InnerInfo(15, 2, State.HasFlag(UnitTotalState.Event_Fault) ? Resources.A2700_EventFault : Resources.A2700_EventFaultOff);
        }
        #endregion

        #region Definition InnerInfo
        /// <summary>
        /// Width is the slot width in pixels. Offset is the gap added after the slot as x moves
        /// left.
        /// </summary>
        private sealed class InnerInfo
        {
            public int Width { get; set; }
            public float Offset { get; set; }
            public Bitmap Image { get; set; }

            public InnerInfo(int w, float offset, Bitmap img)
            {
                this.Width = w;
                this.Offset = offset;
                this.Image = img;
            }
        }
        #endregion
    }
}
