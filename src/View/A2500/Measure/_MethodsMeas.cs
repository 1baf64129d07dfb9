/*
 * Helpers for measurement label grids: extension methods bind XObject values to the text and color
 * slots of UserLabelQuintuple and UserLabelQuintupleMulti labels, with an optional shared
 * converter. PaintMccb and PaintGuideLine are owner-draw handlers taking UserPaintEventArgs;
 * PaintMccb uses Refit to fit breaker images to their slots. GetPhases turns a StuffPhasor's
 * wiring mode and module type into the phase labels held by an InnerPhaseData. The color bindings
 * all share the static _convColor provider, which maps bool flags to colors.
 */
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;
using LanvoNix.Properties;
using LanvoNix.View.Parsers;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using static LanvoNix.View.A2500.Measure._ConstantsMeas;
using static System.Drawing.RectangleF;
using static LanvoNix.Presentation.RectangleFEx;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Main;
using static LanvoNix.Modbus.A2500.PhaseType;

namespace LanvoNix.View.A2500.Measure
{
    static class _MethodsMeas
    {
        /// <summary>
        /// Returns null for null data or for a ModuleVoltage that does not cast to zero. Otherwise
        /// three independent switches fill the voltage, current and Z fields, and any field that no
        /// case sets keeps its default.
        /// </summary>
        internal static InnerPhaseData GetPhases(this StuffPhasor data, bool isVLL)
        {
            if (data == null)
                return null;

            if ((ushort)data.ModuleVoltage != 0)
                return null;

            var ret = new InnerPhaseData();

            // isVLL selects line-to-line pairs (AB, BC, CA) instead of single phases (A, B, C).
            // 3P4W and 3P3W map the same way. 1P3W fills only U3 with line-to-line, or U1 and U3
            // with single phases, leaving U2 unset. 1P2W gets no line-to-line voltage.
            switch ((WiringModeAc)data.ModuleWiringValue)
            {
                case WiringModeAc.WiringAc3P4W:
                    if (isVLL)
                    {
                        ret.U1 = AB;
                        ret.U2 = BC;
                        ret.U3 = CA;
                    }
                    else
                    {
                        ret.U1 = A;
                        ret.U2 = B;
                        ret.U3 = C;
                    }
                    break;

                case WiringModeAc.WiringAc3P3W:
                    if (isVLL)
                    {
                        ret.U1 = AB;
                        ret.U2 = BC;
                        ret.U3 = CA;
                    }
                    else
                    {
                        ret.U1 = A;
                        ret.U2 = B;
                        ret.U3 = C;
                    }
                    break;

                case WiringModeAc.WiringAc1P3W:
                    if (isVLL)
                    {
                        ret.U3 = CA;
                    }
                    else
                    {
                        ret.U1 = A;
                        ret.U3 = C;
                    }
                    break;

                case WiringModeAc.WiringAc1P2W:
                    if (!isVLL)
                        ret.U1 = A;
                    break;
            }

            switch (data.ModuleType)
            {
                case MeasModuleType.CM3P_ThreePhase:
                case MeasModuleType.CMZ3P_ThreePhase:
                case MeasModuleType.CMZ3P4W_ThreePhase:
                case MeasModuleType.CMM3P_ThreePhase:
                case MeasModuleType.CMMZ3P_ThreePhase:
                case MeasModuleType.CMS3P4W_ThreePhase:
                    ret.I1 = data.IPhaseA;
                    ret.I2 = data.IPhaseB;
                    ret.I3 = data.IPhaseC;
                    break;

                case MeasModuleType.CM1P_OnePhase:
                case MeasModuleType.CMZ1P_OnePhase:
                case MeasModuleType.CMD1P_OnePhase:
                case MeasModuleType.CMDR1P_OnePhase:
                case MeasModuleType.CM3P_OnePhase:
                case MeasModuleType.CMZ3P_OnePhase:
                case MeasModuleType.CMD3P_OnePhase:
                case MeasModuleType.CMM3P_OnePhase:
                case MeasModuleType.CMS1P3F_OnePhase:
                case MeasModuleType.CMS1P2F_OnePhase:
                case MeasModuleType.SAL:
                    ret.I1 = data.IPhaseA;
                    ret.I2 = data.IPhaseB;
                    ret.I3 = data.IPhaseC;
                    break;
            }

            // The listed three-phase and Z-family types get Combined in Z1 only. The two CMS
            // one-phase types get their three phase values in Z1 to Z3. Any other type gets no Z
            // value.
            switch (data.ModuleType)
            {
                case MeasModuleType.CM3P_ThreePhase:
                    ret.Z1 = Combined;
                    break;

                case MeasModuleType.CMZ1P_OnePhase:
                case MeasModuleType.CMZ3P_ThreePhase:
                case MeasModuleType.CMZ3P_OnePhase:
                case MeasModuleType.CMZ3P4W_ThreePhase:
                case MeasModuleType.CMMZ3P_ThreePhase:
                case MeasModuleType.CMS3P4W_ThreePhase:
                    ret.Z1 = Combined;
                    break;

                case MeasModuleType.CMS1P3F_OnePhase:
                case MeasModuleType.CMS1P2F_OnePhase:
                    ret.Z1 = data.IPhaseA;
                    ret.Z2 = data.IPhaseB;
                    ret.Z3 = data.IPhaseC;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Gives every target the same converter instance, and an empty list changes nothing.
        /// </summary>
        internal static void SetConv(IParseProvider ipp, params XObject[] dest)
        {
            foreach (var each in dest)
                each.Converter = ipp;
        }

        internal static void PaintMccb(object sender, UserLabelQuintuple.UserPaintEventArgs e)
        {
            if (e.Index <= 0)
                return;

            // The cell text is compared with the formatted text of each MccbState. On and Off pick
            // the base image, and the Trip variants add the fault image. Text that matches none
            // returns before the Graphics state is touched.
            var convMccb = ConvMccb;
            Image imgOn, imgFault;
            if (e.Text == convMccb.Format(MccbState.On))
            {
                imgOn = Resources.A2500_Mccb_On;
                imgFault = null;
            }
            else if (e.Text == convMccb.Format(MccbState.Off))
            {
                imgOn = Resources.A2500_Mccb_Off;
                imgFault = null;
            }
            else if (e.Text == convMccb.Format(MccbState.OnTrip))
            {
                imgOn = Resources.A2500_Mccb_On;
                imgFault = Resources.A2500_Mccb_Fault;
            }
            else if (e.Text == convMccb.Format(MccbState.OffTrip))
            {
                imgOn = Resources.A2500_Mccb_Off;
                imgFault = Resources.A2500_Mccb_Fault;
            }
            else
                return;

            // The state is saved so that the antialiasing and bicubic settings end at the Restore
            // call and do not carry over to later drawing on the same Graphics.
            var gsOld = e.Graphics.Save();
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = InterpolationMode.Bicubic;

            // The images are placed in this inset rectangle, while the background fill below still
            // covers the whole clip rectangle.
            var rf = RectangleFEx.InflateEx(e.ClipRectangle, -5, -3);

            using (SolidBrush sb = new SolidBrush(e.BackColor))
                e.Graphics.FillRectangle(sb, e.ClipRectangle);

            if (imgFault == null)
            {
                e.Graphics.DrawImage(imgOn, Refit(rf, imgOn.Size, StringAlignment.Center));
            }
            else
            {
                // Slice gets weights 2, 3, 3, 2, and only the second and third rectangles it
                // returns are used. Near keeps the on/off image against the left edge of its slot,
                // and Far keeps the fault image against the right edge of its slot.
                var rfArr = RectangleFEx.Slice(rf, new float[] { 2, 3, 3, 2 });
                e.Graphics.DrawImage(imgOn, Refit(rfArr[1], imgOn.Size, StringAlignment.Near));
                e.Graphics.DrawImage(imgFault, Refit(rfArr[2], imgFault.Size, StringAlignment.Far));
            }

            e.Graphics.Restore(gsOld);
        }

        internal static void PaintGuideLine(object sender, UserLabelQuintuple.UserPaintEventArgs e)
        {
            if (e.Index > 0) // 헤더가 아니면 종료
                return;

            // Draws a 1-pixel horizontal line from x 11 to x 21 at y 10 at fixed coordinates,
            // whatever the size of the clip rectangle.
            using (Pen p = new Pen(e.ForeColor, 1))
            {
                e.Graphics.DrawLine(p, 11, 10, 21, 10);
            }
        }

        /// <summary>
        /// Binds up to four values to Text1 to Text4, all through the same converter. A null
        /// argument skips its column, so callers can bind only some columns.
        /// </summary>
        internal static void Bind(this UserLabelQuintuple uq, XObject xo1, XObject xo2 = null, XObject xo3 = null, XObject xo4 = null, IParseProvider conv = null)
        {
            if (xo1 != null) xo1.AddBindings(f => f.Text1, uq, conv);
            if (xo2 != null) xo2.AddBindings(f => f.Text2, uq, conv);
            if (xo3 != null) xo3.AddBindings(f => f.Text3, uq, conv);
            if (xo4 != null) xo4.AddBindings(f => f.Text4, uq, conv);
        }

        /// <summary>
        /// One provider instance is shared by every color binding in this class.
        /// </summary>
        static readonly Provider<object, Color> _convColor = new Provider<object, Color>(ColorFormatter);

        static Color ColorFormatter(object arg)
        {
            switch (arg)
            {
                // True gives Color.Empty and false gives the tint (245, 248, 252). Any non-bool
                // value, including null, also gives Color.Empty.
                case bool flag: return flag ? Color.Empty : Color.FromArgb(245, 248, 252);
            }
            return Color.Empty;
        }

        /// <summary>
        /// Each value is bound to both the ForeColor and the BackColor of its column through the
        /// same provider, so one flag sets both colors.
        /// </summary>
        internal static void BindColor(UserLabelQuintuple uq, XObject xo1, XObject xo2, XObject xo3 = null, XObject xo4 = null)
        {
            if (xo1 != null) xo1.AddBindings(f => f.ForeColor1, uq, _convColor);
            if (xo2 != null) xo2.AddBindings(f => f.ForeColor2, uq, _convColor);
            if (xo3 != null) xo3.AddBindings(f => f.ForeColor3, uq, _convColor);
            if (xo4 != null) xo4.AddBindings(f => f.ForeColor4, uq, _convColor);

            if (xo1 != null) xo1.AddBindings(f => f.BackColor1, uq, _convColor);
            if (xo2 != null) xo2.AddBindings(f => f.BackColor2, uq, _convColor);
            if (xo3 != null) xo3.AddBindings(f => f.BackColor3, uq, _convColor);
            if (xo4 != null) xo4.AddBindings(f => f.BackColor4, uq, _convColor);
        }

        internal static void BindColor(this XObject xo, params UserLabelQuintuple[] list)
        {
            // Binds the one value to columns 1 to 3 of every label in the list and leaves column 4
            // unbound. An empty list or a null xo binds nothing.
            foreach (var uq in list)
            {
                if (xo != null) xo.AddBindings(f => f.ForeColor1, uq, _convColor);
                if (xo != null) xo.AddBindings(f => f.ForeColor2, uq, _convColor);
                if (xo != null) xo.AddBindings(f => f.ForeColor3, uq, _convColor);

                if (xo != null) xo.AddBindings(f => f.BackColor1, uq, _convColor);
                if (xo != null) xo.AddBindings(f => f.BackColor2, uq, _convColor);
                if (xo != null) xo.AddBindings(f => f.BackColor3, uq, _convColor);
            }
        }

        internal static void BindUpper(this UserLabelQuintupleMulti uq, XObject xo1, XObject xo2 = null, XObject xo3 = null, XObject xo4 = null, IParseProvider convert = null)
        {
            if (xo1 != null) xo1.AddBindings(f => f.Text1, uq, convert);
            if (xo2 != null) xo2.AddBindings(f => f.Text2, uq, convert);
            if (xo3 != null) xo3.AddBindings(f => f.Text3, uq, convert);
            if (xo4 != null) xo4.AddBindings(f => f.Text4, uq, convert);
        }

        /// <summary>
        /// No converter is passed, so the lower texts use the AddBindings overload without one.
        /// </summary>
        internal static void BindLower(this UserLabelQuintupleMulti uq, XObject xo1, XObject xo2 = null, XObject xo3 = null, XObject xo4 = null)
        {
            if (xo1 != null) xo1.AddBindings(f => f.TextUnder1, uq);
            if (xo2 != null) xo2.AddBindings(f => f.TextUnder2, uq);
            if (xo3 != null) xo3.AddBindings(f => f.TextUnder3, uq);
            if (xo4 != null) xo4.AddBindings(f => f.TextUnder4, uq);
        }

        /// <summary>
        /// Binds only column 1, with the upper text converted by convUpper and the lower text bound
        /// without a converter.
        /// </summary>
        internal static void BindPair(UserLabelQuintupleMulti uq, XObject upper, XObject lower, IParseProvider convUpper = null)
        {
            if (upper != null) upper.AddBindings(f => f.Text1, uq, convUpper);
            if (lower != null) lower.AddBindings(f => f.TextUnder1, uq);
        }

        /// <summary>
        /// Cuts dst down to the aspect ratio of src along one axis. Example: src 40x20 in dst
        /// 100x30 scales to width 40*30/20 = 60, so horzRemain is -40. Far trims 40 from the left,
        /// Near trims 40 from the right, and Center trims 20 from each side. StringAlignment has
        /// only these three values, so this branch always returns.
        /// </summary>
        internal static RectangleF Refit(RectangleF dst, Size src, StringAlignment align)
        {
            float horzRemain = src.Width * dst.Height / src.Height - dst.Width;
            if (horzRemain < 0)
            {
                switch (align)
                {
                    case StringAlignment.Far:
                        return dst.InflateLTRB(horzRemain, 0, 0, 0).CeilingEx();
                    case StringAlignment.Near:
                        return dst.InflateLTRB(0, 0, horzRemain, 0).CeilingEx();
                    case StringAlignment.Center:
                        return dst.InflateEx(horzRemain * 0.5f, 0).CeilingEx();
                }
            }

            // Reached when dst is not too wide. Example: src 20x40 in dst 30x100 gives horzRemain
            // 50-30 = 20 and vertRemain 60-100 = -40, so the height shrinks by 20 on each side to
            // 60. Both values are non-negative only when the ratios match.
            float vertRemain = src.Height * dst.Width / src.Width - dst.Height;
            if (vertRemain < 0) return dst.InflateEx(0, vertRemain * 0.5f).CeilingEx();

            return dst; // 이럴 리가 있나?
        }
    }
}
