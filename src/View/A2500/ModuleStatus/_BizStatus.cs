/*
 * Supplies the A2500 module-status screen with two kinds of helper: factories that build fixed
 * StuffModuleStatus samples with random leakage readings, and paint routines for UserShape
 * controls. The Provider converters turn leakage values, module IDs and fault flags into display
 * text and colours, and the fault colours alternate with the shared BlinkOrder counter. Each paint
 * routine saves the Graphics state, sets antialiasing and half-pixel offset, draws, then restores
 * the state so the settings do not carry into later drawing with the same PaintEventArgs. The
 * routines that draw shapes all build their outline through GetRoundRectPathPartial, and the image
 * routines size their bitmaps through Refit.
 */
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.ModuleChain;
using LanvoNix.Modbus.A2500.ModuleStatus;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;
using LanvoNix.View.A2500.Measure;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using _this = LanvoNix.View.A2500.ModuleStatus._BizStatus;
namespace LanvoNix.View.A2500.ModuleStatus
{
    /// <summary>
    /// Holds no instance state; the only mutable shared value is BlinkOrder, which every blinking
    /// converter reads.
    /// </summary>
    public static class _BizStatus
    {
        /// <summary>
        /// One generator is shared by all factory methods, so samples made one after another get
        /// different Z readings.
        /// </summary>
        private static readonly Random _rgn = new Random();
        private static readonly Color _backColor = Color.FromArgb(235, 240, 247);
        private static readonly Color _headerColor = Color.FromArgb(33, 66, 106);
        private static readonly Color _borderColor = Color.FromArgb(183, 206, 226);
        private static readonly Color _foreColor = Color.FromArgb(239, 24, 33);
        private static readonly Color _foreColorBlink = Color.FromArgb(255, 158, 162);

        /// <summary>
        /// Callers advance this counter between repaints; the converters below pick the strong
        /// colour on even values and the pale or empty colour on odd values, so an alarmed element
        /// flashes.
        /// </summary>
        public static int BlinkOrder { get; set; } = 0;

        /// <summary>
        /// Leakage arrives in amperes and is shown in whole milliamperes: 0.0034 becomes 3.4, which
        /// F0 rounds to "3", followed by a narrow space and "mA" in the first form and no unit in
        /// the V2 form.
        /// </summary>
        internal static readonly Provider<float, string>
            ConvLeakage = new Provider<float, string>(f => $"{(f * 1000):F0}\u2009mA"),
            ConvLeakageV2 = new Provider<float, string>(f => $"{(f * 1000):F0}");

        /// <summary>
        /// D2 pads to at least two digits, so ID 7 shows as "07" and 123 stays "123".
        /// </summary>
        internal static readonly Provider<ushort, string> ConvModuleID = new Provider<ushort, string>(f => $"{f:D2}");
        /// <summary>
        /// Each converter maps false to a steady colour and true to a blinking pair. For example,
        /// with a fault and BlinkOrder 3, the title back colour is _foreColorBlink and the title
        /// text colour is Color.Empty.
        /// </summary>
        internal static readonly Provider<bool, Color>
            ConvTitleBackColor = new Provider<bool, Color>(f =>
                f ? (BlinkOrder % 2 == 0) ? _foreColor : _foreColorBlink : _headerColor),
            ConvTitleForeColor = new Provider<bool, Color>(f =>
                (f) ? (BlinkOrder % 2 == 0) ? Color.White : Color.Empty : Color.White),
            ConvFaultForeColor = new Provider<bool, Color>(f =>
                f ? (BlinkOrder % 2 == 0) ? _foreColor : _foreColorBlink : _backColor),
            ConvFaultBackColor = new Provider<bool, Color>(f =>
                f ? (BlinkOrder % 2 == 0) ? Color.White : Color.Empty : Color.Empty);

        /// <summary>
        /// Labels breaker states through MccbStateEx.ToDisplayString. PaintMccb matches control
        /// text against the strings from _ConstantsMeas.ConvMccb, not against this converter.
        /// </summary>
        internal static readonly ProviderEnum<MccbState> ConvMccb = new ProviderEnum<MccbState>(MccbStateEx.ToDisplayString);

        /// <summary>
        /// Sample three-feeder single-phase module with every breaker On. Each Z is random in [0,
        /// 0.005), which ConvLeakage shows as 0 to 5 mA.
        /// </summary>
        internal static StuffModuleStatus Create1P3F_Type1(ushort id, ShapeStatusGroup port) =>
            new StuffModuleStatus()
            {
                ModuleID = id,
                Connection = ShapeConnect.Unique,
                ModuleType = ShapeModuleType.CMS1P3F,
                PortType = port,
                Position = id,
                Optional = ShapeOptionType.ZMMounted,
                Meas = new StuffMeasStatus1P3F()
                {
                    ModuleID = id,
                    ModuleType = MeasModuleType.CMS1P3F_OnePhase,
                    ModuleVoltage = VoltageType.AC,
                    ZctValidity = true,
                    Z1 = (float)_rgn.NextDouble() * 0.005f,
                    Z2 = (float)_rgn.NextDouble() * 0.005f,
                    Z3 = (float)_rgn.NextDouble() * 0.005f,
                    MccbState1 = MccbState.On,
                    MccbState2 = MccbState.On,
                    MccbState3 = MccbState.On,
                }
            };
        /// <summary>
        /// Same as Type1 except that breaker 2 is Off.
        /// </summary>
        internal static StuffModuleStatus Create1P3F_Type2(ushort id, ShapeStatusGroup port) =>
            new StuffModuleStatus()
            {
                ModuleID = id,
                Connection = ShapeConnect.Unique,
                ModuleType = ShapeModuleType.CMS1P3F,
                PortType = port,
                Position = id,
                Optional = ShapeOptionType.ZMMounted,
                Meas = new StuffMeasStatus1P3F()
                {
                    ModuleID = id,
                    ModuleType = MeasModuleType.CMS1P3F_OnePhase,
                    ModuleVoltage = VoltageType.AC,
                    ZctValidity = true,
                    Z1 = (float)_rgn.NextDouble() * 0.005f,
                    Z2 = (float)_rgn.NextDouble() * 0.005f,
                    Z3 = (float)_rgn.NextDouble() * 0.005f,
                    MccbState1 = MccbState.On,
                    MccbState2 = MccbState.Off,
                    MccbState3 = MccbState.On,
                }
            };
        /// <summary>
        /// Sample alarm case: breaker 2 Off, breaker 3 OnTrip, and a leakage event set to Feeder2.
        /// </summary>
        internal static StuffModuleStatus Create1P3F_Type3(ushort id, ShapeStatusGroup port) =>
            new StuffModuleStatus()
            {
                ModuleID = id,
                Connection = ShapeConnect.Unique,
                ModuleType = ShapeModuleType.CMS1P3F,
                PortType = port,
                Position = id,
                Optional = ShapeOptionType.ZMMounted,
                Meas = new StuffMeasStatus1P3F()
                {
                    ModuleID = id,
                    ModuleType = MeasModuleType.CMS1P3F_OnePhase,
                    ModuleVoltage = VoltageType.AC,
                    ZctValidity = true,
                    Z1 = (float)_rgn.NextDouble() * 0.005f,
                    Z2 = (float)_rgn.NextDouble() * 0.005f,
                    Z3 = (float)_rgn.NextDouble() * 0.005f,
                    MccbState1 = MccbState.On,
                    MccbState2 = MccbState.Off,
                    MccbState3 = MccbState.OnTrip,
                    LeakageEventState = ModuleLeakageState.Feeder2,
                }
            };
        /// <summary>
        /// Two-feeder variant with two Z readings and two breakers, both On.
        /// </summary>
        internal static StuffModuleStatus Create1P2F_Type1(ushort id, ShapeStatusGroup port) =>
            new StuffModuleStatus()
            {
                ModuleID = id,
                Connection = ShapeConnect.Unique,
                ModuleType = ShapeModuleType.CMS1P2F,
                PortType = port,
                Position = id,
                Optional = ShapeOptionType.ZMMounted,
                Meas = new StuffMeasStatus1P2F()
                {
                    ModuleID = id,
                    ModuleType = MeasModuleType.CMS1P2F_OnePhase,
                    ModuleVoltage = VoltageType.AC,
                    ZctValidity = true,
                    Z1 = (float)_rgn.NextDouble() * 0.005f,
                    Z2 = (float)_rgn.NextDouble() * 0.005f,
                    MccbState1 = MccbState.On,
                    MccbState2 = MccbState.On,
                }
            };
        /// <summary>
        /// Three-phase four-wire variant with a single Z reading and a single breaker.
        /// </summary>
        internal static StuffModuleStatus Create3P4W_Type1(ushort id, ShapeStatusGroup port) =>
            new StuffModuleStatus()
            {
                ModuleID = id,
                Connection = ShapeConnect.Unique,
                ModuleType = ShapeModuleType.CMS3P4W,
                PortType = port,
                Position = id,
                Optional = ShapeOptionType.ZMMounted,
                Meas = new StuffMeasStatus3P4W()
                {
                    ModuleID = id,
                    ModuleType = MeasModuleType.CMS3P4W_ThreePhase,
                    ModuleVoltage = VoltageType.AC,
                    ZctValidity = true,
                    Z = (float)_rgn.NextDouble() * 0.005f,
                    MccbState = MccbState.On,
                }
            };

        /// <summary>
        /// Marks the position as conflicting. The module type is left at its default and Meas is
        /// null, so code reading this status must not dereference Meas.
        /// </summary>
        internal static StuffModuleStatus CreateConflict(ushort id, ShapeStatusGroup port) =>
            new StuffModuleStatus()
            {
                ModuleID = id,
                Connection = ShapeConnect.Conflict,
                ModuleType = default(ShapeModuleType),
                PortType = port,
                Position = id,
                Optional = ShapeOptionType.None,
                Meas = null,
            };

        /// <summary>
        /// Same shape as CreateConflict except for the connection state; Meas is null here as well.
        /// </summary>
        internal static StuffModuleStatus CreateDisconnected(ushort id, ShapeStatusGroup port) =>
            new StuffModuleStatus()
            {
                ModuleID = id,
                Connection = ShapeConnect.Disconnected,
                ModuleType = default(ShapeModuleType),
                PortType = port,
                Position = id,
                Optional = ShapeOptionType.None,
                Meas = null,
            };

        /// <summary>
        /// Draws the conflict icon centred and aspect-fitted inside the control's padded area.
        /// </summary>
        internal static void PainExclamation(UserShape ctrl, PaintEventArgs pe)
        {
            var conflictIcon = Properties.Resources.A2500_StateConflict_2x;

            // The saved state is restored at the end so the quality settings set here stay local
            // to this call.
            var oldGfxState = pe.Graphics.Save();
            pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            // The width and height are 1 less than the padded size, and the icon box is then inset
            // by InflateEx(-1, -1).
            var rcPadArea = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top, ctrl.Width - ctrl.Padding.Horizontal - 1, ctrl.Height - ctrl.Padding.Vertical - 1);
            var rcConflict = rcPadArea.InflateEx(-1.0f, -1.0f);

            // Center alignment makes Refit trim any extra width equally from both sides, keeping
            // the icon's proportions.
            pe.Graphics.DrawImage(conflictIcon, Refit(rcConflict, conflictIcon.Size, StringAlignment.Center));

            pe.Graphics.Restore(oldGfxState);
        }

        /// <summary>
        /// Draws the breaker picture chosen from the control's text: the lever image for On or Off,
        /// plus a fault mark for the two trip states.
        /// </summary>
        internal static void PaintMccb(UserShape ctrl, PaintEventArgs pe)
        {
            // If the text matches none of the four formatted states, the method returns before
            // touching the Graphics, so nothing is drawn.
            var convMccbState = _ConstantsMeas.ConvMccb;
            Image turnOn, fault;
            if (ctrl.Text == convMccbState.Format(MccbState.On))
            {
                turnOn = Properties.Resources.A2500_Mccb_On;
                fault = null;
            }
            else if (ctrl.Text == convMccbState.Format(MccbState.Off))
            {
                turnOn = Properties.Resources.A2500_Mccb_Off;
                fault = null;
            }
            else if (ctrl.Text == convMccbState.Format(MccbState.OnTrip))
            {
                turnOn = Properties.Resources.A2500_Mccb_On;
                fault = Properties.Resources.A2500_Mccb_Fault;
            }
            else if (ctrl.Text == convMccbState.Format(MccbState.OffTrip))
            {
                turnOn = Properties.Resources.A2500_Mccb_Off;
                fault = Properties.Resources.A2500_Mccb_Fault;
            }
            else
                return;

            // This state is saved only after the early return, so a control with unknown text
            // leaves the Graphics untouched.
            var oldGfxState = pe.Graphics.Save();
            pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            // Unlike PainExclamation, the padded area is not reduced by 1 here. The content box is
            // inset 3 horizontally and 1 vertically.
            var rcPadArea = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top, ctrl.Width - ctrl.Padding.Horizontal, ctrl.Height - ctrl.Padding.Vertical);
            var rcContent = rcPadArea.InflateEx(-3.0f, -1.0f);
            // Splits the content box into two slices weighted 5 and 5. The lever image goes in the
            // first slice, aligned Near, and the fault mark in the second, aligned Far.
            var rcs = rcContent.Slice(new float[] { 5f, 5f });
            if (turnOn is not null)
                pe.Graphics.DrawImage(turnOn, Refit(rcs[0], turnOn.Size, StringAlignment.Near));
            if (fault is not null)
                pe.Graphics.DrawImage(fault, Refit(rcs[1], fault.Size, StringAlignment.Far));

            pe.Graphics.Restore(oldGfxState);
        }

        /// <summary>
        /// Paints a rounded label whose text is cut with an ellipsis when it does not fit on one
        /// line.
        /// </summary>
        internal static void PaintWithEllipsis(UserShape ctrl, PaintEventArgs pe)
        {
            var oldGfxState = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            // Clearing to the parent's colour first makes the area outside the rounded path match
            // the parent, so dereferencing Parent requires the control to be parented.
            pe.Graphics.Clear(ctrl.Parent.BackColor);
            var rect = new Rectangle(0, 0, ctrl.Width, ctrl.Height);

            //Draw round rect me
            using (var roundPath = rect.GetRoundRectPathPartial(ctrl.BorderCorner))
            using (var brBack = new SolidBrush(ctrl.BackColor))
                pe.Graphics.FillPath(brBack, roundPath);

            // Blank or whitespace-only text falls back to DefaultText.
            var labelText = ctrl.Text;
            if (string.IsNullOrWhiteSpace(ctrl.Text))
                labelText = ctrl.DefaultText;

            // NoWrap keeps the text on one line, and EllipsisCharacter trimming then shortens it
            // when it is too long.
            var textArea = UserShape.GetTextArea(ctrl);
            using (var textFg = new SolidBrush(ctrl.ForeColor))
            using (var format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
            {
                LineAlignment = ctrl.LineAlignment,
                Alignment = ctrl.Alignment,
                Trimming = StringTrimming.EllipsisCharacter
            })
                UserShapeEx.DrawString(pe.Graphics, labelText,
                    ctrl.Font, textFg, textArea, format,
                    ctrl.AllowNarrowSetWidth, ctrl.MaximumRatio, ctrl.UseGraphicPath);

            pe.Graphics.Restore(oldGfxState);
        }

        /// <summary>
        /// Paints a left-hand label part: only the top-left and bottom-left corners are rounded,
        /// and it is filled with the control's BackColor.
        /// </summary>
        internal static void PaintLeft(UserShape ctrl, PaintEventArgs pe, int radiusTL, int radiusBL)
        {
            var oldGfxState = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            pe.Graphics.Clear(ctrl.Parent.BackColor);
            // Adds 5 to the right side, so the right edge of the outline runs 5 past the control
            // width.
            var rect = new RectangleF(0, 0, ctrl.Width, ctrl.Height)
                .InflateLTRB(0, 0, 5f, 0);

            //Draw round rect me
            using (var roundPath = GetRoundRectPathPartial(rect, radiusTL, 0, radiusBL, 0))
            using (var brBack = new SolidBrush(ctrl.BackColor))
                pe.Graphics.FillPath(brBack, roundPath);

            var labelText = ctrl.Text;
            if (string.IsNullOrWhiteSpace(ctrl.Text))
                labelText = ctrl.DefaultText;

            var textArea = UserShape.GetTextArea(ctrl);
            using (var textFg = new SolidBrush(ctrl.ForeColor))
            using (var format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
            {
                LineAlignment = ctrl.LineAlignment,
                Alignment = ctrl.Alignment,
            })
                UserShapeEx.DrawString(pe.Graphics, labelText,
                    ctrl.Font, textFg, textArea, format,
                    ctrl.AllowNarrowSetWidth, ctrl.MaximumRatio, ctrl.UseGraphicPath, true);

            pe.Graphics.Restore(oldGfxState);
        }

        /// <summary>
        /// Paints a right-hand value part: only the right corners are rounded, and it can be
        /// divided into 2 or 3 feeder bands. The colours are swapped compared with PaintLeft:
        /// ForeColor fills the shape and BackColor draws its outline and dividers.
        /// </summary>
        internal static void PaintRight(UserShape ctrl, PaintEventArgs pe, int radiusTR, int radiusBR, int cntOfFeeder = 1)
        {
            var oldGfxState = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            pe.Graphics.Clear(ctrl.Parent.BackColor);
            // Adds 5 on the left and then insets by half a pixel, so a 1-pixel stroke drawn with
            // PixelOffsetMode.Half falls on whole pixels.
            var rect = new RectangleF(0, 0, ctrl.Width, ctrl.Height)
                .InflateLTRB(5f, 0, 0, 0).InflateEx(-0.5f, -0.5f);

            // Any cntOfFeeder other than 2 or 3, including the default 1, adds no divider lines.
            var linesY = new List<float>();
            // 회로 분기 구분선 긋기위한 y축 값 생성
            switch (cntOfFeeder)
            {
                // For Top 0.5 and Height 59, the lines fall at Round(20.17) + 0.5 = 20.5 and
                // Round(39.83) - 0.5 = 39.5.
                case 3:
                    // 1/3 지점 및 2/3 지점에서 라인
                    linesY.Add((float)Math.Round(rect.Top + rect.Height / 3.0f) + 0.5f);
                    linesY.Add((float)Math.Round(rect.Top + rect.Height * 2.0f / 3.0f) - 0.5f);
                    break;
                case 2:
                    // 1/2 지점에서 라인
                    linesY.Add((float)Math.Round(rect.Top + rect.Height / 2.0f) - 0.5f);
                    break;
            }
            //Draw round rect me
            using (var roundPath = GetRoundRectPathPartial(rect, 0, radiusTR, 0, radiusBR))
            using (var borderColor = new Pen(ctrl.BackColor))
            using (var brBack = new SolidBrush(ctrl.ForeColor))
            {
                // Filling before stroking keeps the outline on top of the fill's edge.
                pe.Graphics.FillPath(brBack, roundPath);
                borderColor.Width = 1.0f;
                pe.Graphics.DrawPath(borderColor, roundPath);
                // The dividers are drawn after the outline and span the full rect width, reusing
                // the outline pen at 1 pixel.
                if (linesY.Any())
                {
                    borderColor.Width = 1.0f;
                    foreach (var y in linesY)
                        pe.Graphics.DrawLine(borderColor, new PointF(rect.Left, y), new PointF(rect.Right, y));
                }
            }

            pe.Graphics.Restore(oldGfxState);
        }

        /// <summary>
        /// Paints a shape with all four corners rounded by the same radius, filled with ForeColor
        /// and outlined with BackColor.
        /// </summary>
        internal static void PaintWhole(UserShape ctrl, PaintEventArgs pe, int radius)
        {
            var oldGfxState = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            pe.Graphics.Clear(ctrl.Parent.BackColor);
            // The half-pixel inset keeps the 1-pixel outline inside the control bounds.
            var rect = new RectangleF(0, 0, ctrl.Width, ctrl.Height)
                .InflateEx(-0.5f, -0.5f);

            //Draw round rect me
            using (var roundPath = GetRoundRectPathPartial(rect, radius, radius, radius, radius))
            using (var borderColor = new Pen(ctrl.BackColor))
            using (var brBack = new SolidBrush(ctrl.ForeColor))
            {
                pe.Graphics.FillPath(brBack, roundPath);
                borderColor.Width = 1.0f;
                pe.Graphics.DrawPath(borderColor, roundPath);
            }

            pe.Graphics.Restore(oldGfxState);
        }

        /// <summary>
        /// Same as PaintRight, but with a 2-pixel outline and a flag that turns the two one-third
        /// dividers on or off.
        /// </summary>
        internal static void PaintRight_2px(UserShape ctrl, PaintEventArgs pe, int radiusTR, int radiusBR, bool isSplit)
        {
            var borderWidth = 2f;
            var oldGfxState = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            pe.Graphics.Clear(ctrl.Parent.BackColor);
            // The inset equals half the border width, so the 2-pixel stroke, centred on the path,
            // stays inside the drawn area.
            var rect = new RectangleF(0, 0, ctrl.Width, ctrl.Height)
                .InflateLTRB(5f, 0, 0, 0).InflateEx(borderWidth * -0.5f, borderWidth * -0.5f);

            // The one-third and two-thirds positions are rounded and then nudged by half a pixel,
            // as in PaintRight's three-feeder case.
            var y = (float)Math.Round(rect.Top + rect.Height / 3.0f) + 0.5f;
            var y2 = (float)Math.Round(rect.Top + rect.Height * 2.0f / 3.0f) - 0.5f;

            //Draw round rect me
            using (var roundPath = GetRoundRectPathPartial(rect, 0, radiusTR, 0, radiusBR))
            using (var borderColor = new Pen(ctrl.BackColor))
            using (var brBack = new SolidBrush(ctrl.ForeColor))
            {
                pe.Graphics.FillPath(brBack, roundPath);
                borderColor.Width = borderWidth;
                pe.Graphics.DrawPath(borderColor, roundPath);
                // The dividers use a 1-pixel width even though the outline is 2 pixels wide.
                if (isSplit)
                {
                    borderColor.Width = 1.0f;
                    pe.Graphics.DrawLine(borderColor, new PointF(rect.Left, y), new PointF(rect.Right, y));
                    pe.Graphics.DrawLine(borderColor, new PointF(rect.Left, y2), new PointF(rect.Right, y2));
                }
            }

            pe.Graphics.Restore(oldGfxState);
        }

        /// <summary>
        /// Builds a closed outline clockwise from the top-left corner: TL, TR, BR, then BL. Note
        /// that the corner arguments are ordered TL, TR, BL, BR.
        /// </summary>
        internal static GraphicsPath GetRoundRectPathPartial(RectangleF rect, float radiusTL, float radiusTR, float radiusBL, float radiusBR)
        {
            GraphicsPath gp = new GraphicsPath();
            var x = rect.X; var y = rect.Y; var width = rect.Width; var height = rect.Height;
            // Clamping keeps every corner box within the rect, since each value is used directly
            // as the arc's width and height.
            radiusTL = ClampRadius(radiusTL, width, height);
            radiusTR = ClampRadius(radiusTR, width, height);
            radiusBL = ClampRadius(radiusBL, width, height);
            radiusBR = ClampRadius(radiusBR, width, height);
            // A corner whose value is 0 or negative gets a 1-unit straight stub instead of an arc.
            // The stub gives the path a point exactly at the corner, so the closing straight edges
            // meet there and the corner stays square.
            var extra = 1;
            // AddArc takes the value as the arc's bounding-box size, so a value of 20 draws a
            // quarter ellipse of radius 10.
            if (radiusTL > 0)
                gp.AddArc(x, y, radiusTL, radiusTL, 180, 90);
            else
                gp.AddLine(x, y, x + extra, y);
            if (radiusTR > 0)
                gp.AddArc(x + width - radiusTR, y, radiusTR, radiusTR, 270, 90);
            else
                gp.AddLine(x + width - extra, y, x + width, y);
            if (radiusBR > 0)
                gp.AddArc(x + width - radiusBR, y + height - radiusBR, radiusBR, radiusBR, 0, 90);
            else
                gp.AddLine(x + width, y + height, x + width - extra, y + height);
            if (radiusBL > 0)
                gp.AddArc(x, y + height - radiusBL, radiusBL, radiusBL, 90, 90);
            else
                gp.AddLine(x + extra, y + height, x, y + height);
            // CloseFigure joins the last stub or arc back to the first with a straight line,
            // forming the left edge.
            gp.CloseFigure();
            return gp;
        }
        /// <summary>
        /// Limits a corner value to the smaller of width and height. For example, radius 40 with
        /// width 30 and height 20 becomes 20. Values below zero pass through unchanged.
        /// </summary>
        internal static float ClampRadius(float radius, float width, float height)
        {
            if (radius > width) radius = width;
            if (radius > height) radius = height;
            return radius;
        }


        #region Refit
        /// <summary>
        /// size 조절을 위한...
        /// </summary>
        private static RectangleF Refit(RectangleF dst, Size src, StringAlignment align)
        {
            // Delta is the image's width when scaled to the full box height, minus the box width.
            // For example, a 20x40 image in a 30x30 box gives 15 - 30 = -15, so the box is too
            // wide by 15.
            float delta = src.Width * dst.Height / src.Height - dst.Width;
            // When the box is too wide, the negative delta is passed as the left inset for Far,
            // the right inset for Near, or half on each side for Center. This aligns the fitted
            // image within the box.
            if (delta < 0)
            {
                switch (align)
                {
                    case StringAlignment.Far: return RectangleFEx.CeilingEx(dst.InflateLTRB(delta, 0, 0, 0));
                    case StringAlignment.Near: return RectangleFEx.CeilingEx(dst.InflateLTRB(0, 0, delta, 0));
                    case StringAlignment.Center: return RectangleFEx.CeilingEx(dst.InflateEx(delta * 0.5f, 0));
                }
            }
            // Otherwise the box is checked for extra height. A 40x20 image in a 30x30 box gives 15
            // - 30 = -15, so -7.5 is passed to each vertical side, centring the image.
            delta = src.Height * dst.Width / src.Width - dst.Height;
            if (delta < 0) return RectangleFEx.CeilingEx(dst.InflateEx(0, delta * 0.5f));
            // When neither dimension is too large, the box already matches the image's proportions
            // and is returned, passed through CeilingEx like every other result.
            return RectangleFEx.CeilingEx(dst);
        }
        #endregion

    }
}
