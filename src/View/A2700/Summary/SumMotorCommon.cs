/*
 * Formats summary-register values for motor views and shows a single shared, owner-drawn detail
 * tooltip. ShowToolTip hooks MouseEnter and MouseLeave on a control. On enter it reads the XObject
 * bound under a property name, formats its Parameter, measures the title and text, stores that
 * size in _lastSize and shows _ttDetail beside the control. The Popup handler then applies
 * _lastSize, and the Draw handler paints the icon, title and text using the same margin constants,
 * so the measuring and drawing code must stay in step. The GetText_, GetVisible_ and GetEnum_
 * helpers unbox raw values with `as T?`, so a null or wrong-typed value is read as the type's
 * default.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;

using LanvoNix.Modbus.A2700.Main.Summary;
using LanvoNix.Modbus.A2700.Unit.Summary;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus.A2700.Unit;

namespace LanvoNix.View.A2700.Summary
{
    public static class SumMotorCommon
    {
        #region Common Attrs
        /// <summary>
        /// Side of the square icon area in pixels; both the measured tooltip width and the text's
        /// left offset in TtDetail_Draw include it.
        /// </summary>
        private const int THICKNESS_ICON = 20;

        private const int MARGIN_LEFT = 3;
        private const int MARGIN_RIGHT = 3;
        private const int MARGIN_TOP = 3;
        private const int MARGIN_BOTTOM = 3;
        private const int PADDING = 1;
        private const int DISTANCE = 2;
        #endregion

        #region UI Common Attrs
        private static readonly Color COLOR_BACK = Color.White;
        private static readonly Color COLOR_FORE = Color.DimGray;
        private static readonly string FONT_NAME = "Segoe UI";
        private static readonly float FONT_SIZE = 9;
        #endregion

        #region UI Colors
        internal static readonly Color BLUE = Color.FromArgb(68, 114, 196);
        internal static readonly Color GRAY = Color.Gainsboro;
        internal static readonly Color WHITE = Color.White;
        #endregion

        #region Parsers
        internal static ProviderSingle ConvFixed1 = new ProviderSingle(1);
        /// <summary>
        /// Both converters print floats through GetText_Value, with 0 or 1 decimals, and show
        /// "Infinite" for either infinity.
        /// </summary>
        internal static ProviderViaMethod ConvTime = new ProviderViaMethod(null, v => GetText_Value(v, "F0"));
        internal static ProviderViaMethod ConvStarting = new ProviderViaMethod(null, v => GetText_Value(v, "F1"));
        internal static ProviderViaMethod ConvMinute = new ProviderViaMethod(null, GetText_Minute);
        #endregion

        #region Tooltip Handlers

        /// <summary>
        /// Taken around each write to _lastSize.
        /// </summary>
        private static readonly object _syncObject = new object();

        /// <summary>
        /// Size the tooltip window is given on Popup; written on MouseEnter before Show and reset
        /// to empty on MouseLeave.
        /// </summary>
        private static Size _lastSize;

        /// <summary>
        /// One ToolTip instance serves every control, and its title is overwritten on each show.
        /// OwnerDraw routes painting to TtDetail_Draw, and the long AutoPopDelay keeps it open
        /// while the pointer stays on the control.
        /// </summary>
        private static readonly ToolTip _ttDetail = new ToolTip()
        {
            AutoPopDelay = 500000,
            InitialDelay = 500,
            ReshowDelay = 500,
            ShowAlways = true,
            ToolTipIcon = ToolTipIcon.Info,
            ToolTipTitle = "Details",
            UseFading = false,
            UseAnimation = false,
            OwnerDraw = true,
        };

        /// <summary>
        /// Runs once per process, so the handlers are attached to the shared tooltip only once.
        /// </summary>
        static SumMotorCommon()
        {
            _ttDetail.Popup += TtDetail_Popup;
            _ttDetail.Draw += TtDetail_Draw;
        }

        /// <summary>
        /// Popup Event Handler
        /// </summary>
        private static void TtDetail_Popup(object sender, PopupEventArgs e)
        {
            // Popup is raised during Show, after MouseEnter has already stored the measured size.
            e.ToolTipSize = _lastSize;
        }

        /// <summary>
        /// Draw Event Handler
        /// </summary>
        private static void TtDetail_Draw(object sender, DrawToolTipEventArgs e)
        {
            var rcIcon = e.Bounds;
            rcIcon.X += MARGIN_LEFT;
            rcIcon.Y += MARGIN_TOP;
            rcIcon.Width = THICKNESS_ICON;
            rcIcon.Height = THICKNESS_ICON;

            // Inflate offset from image size.
            var img = Properties.Resources._Tooltip;
            // Centers the image in the icon box; for a 16px-wide image, widthDiff is 4 and
            // Inflate(-2, -2) leaves a 16x16 box offset by 2. Height shrinks by the same amount,
            // based on width alone.
            var widthDiff = rcIcon.Width - img.Width;
            rcIcon.Inflate(-widthDiff / 2, -widthDiff / 2);

            // Region of Text and Title
            var rcText = e.Bounds;
            // Text area sits to the right of the icon, inside all four margins.
            rcText.X += MARGIN_LEFT + THICKNESS_ICON;
            rcText.Y += MARGIN_TOP;
            rcText.Width -= MARGIN_LEFT + THICKNESS_ICON + MARGIN_RIGHT;
            rcText.Height -= MARGIN_TOP + MARGIN_BOTTOM;

            // The brush starts with no colour and is recoloured before each fill or string.
            using (var brush = new SolidBrush(default(Color)))
            using (var format = new StringFormat() { })
            using (var fontBold = new Font(FONT_NAME, FONT_SIZE, FontStyle.Bold))
            using (var fontText = new Font(FONT_NAME, FONT_SIZE, FontStyle.Regular))
            {
                brush.Color = COLOR_BACK;
                e.Graphics.FillRectangle(brush, e.Bounds);
                e.DrawBorder();

                e.Graphics.DrawImage(img, rcIcon);

                brush.Color = COLOR_FORE;

                format.Alignment = StringAlignment.Near;
                e.Graphics.DrawString(_ttDetail.ToolTipTitle, fontBold, brush, rcText, format);

                // The title was drawn top-left; the detail text is centered horizontally and
                // pushed to the bottom of the same rectangle, below the title.
                format.LineAlignment = StringAlignment.Far;
                format.Alignment = StringAlignment.Center;
                e.Graphics.DrawString(e.ToolTipText, fontText, brush, rcText, format);
            }
        }


        #endregion

        internal static string GetText_OperState(object value)
        {
            // Test variants share their normal label, and every other value maps to "NOT READY".
            var op = (value as OperatingState?).GetValueOrDefault();
            switch (op)
            {
                case OperatingState.Stop:
                case OperatingState.Test_Stop:
                    return "STOP";
                case OperatingState.Starting:
                case OperatingState.Test_Starting:
                case OperatingState.Starting2:
                case OperatingState.Test_Starting2:
                    return "STARTING";
                case OperatingState.Running:
                case OperatingState.Test_Running:
                case OperatingState.Running2:
                case OperatingState.Test_Running2:
                    return "RUNNING";

                default:
                    return "NOT READY";
            }
        }

        internal static string GetText_NotReadyDetail(object value)
        {
            var op = ((value as NotReadyStatus?).GetValueOrDefault());
            return op.ToDisplayString(Environment.NewLine);
        }

        internal static object GetVisible_OperState(object value)
        {
            var op = (value as OperatingState?).GetValueOrDefault();
            // True only for NotReady; boxed as object for use as a visibility value.
            return op == OperatingState.NotReady;
        }

        private static string GetText_Value(object value, string format)
        {
            var v = ((value as float?).GetValueOrDefault());
            // Only infinities are caught here; NaN goes on to ToString.
            if (float.IsInfinity(v)) return "Infinite";
            return v.ToString(format);
        }

        private static object GetText_Minute(object value)
        {
            var v = ((value as uint?).GetValueOrDefault());
            // Splits a count into hours and remainder, e.g. 125 gives "2 hr 5".
            var r1 = (int)(v / 60);
            var r2 = (int)(v % 60);
            return string.Format("{0} hr {1}", r1, r2);
        }

        internal static string GetText_DigitalInput(object value, ushort mask)
        {
            ushort v = ((value as ushort?).GetValueOrDefault());
            // Any set bit shared with the mask counts, e.g. value 0x0005 with mask 0x0004 gives
            // "Energized".
            return (v & mask) > 0 ? "Energized" : "De-energized";
        }

        internal static string GetText_DigitalOutput(object value, ushort mask)
        {
            ushort v = ((value as ushort?).GetValueOrDefault());
            return (v & mask) > 0 ? "Closed" : "Open";
        }

        internal static string GetText_InhibitState(object value)
        {
            var s = (value as InhibitState?).GetValueOrDefault();
            // Zero means no inhibit flag; any other value reads as "Inhibit".
            return (s == 0) ? "No Inhibit" : "Inhibit";
        }

        internal static string GetText_InhibitDetail(object value)
        {
            var op = ((value as InhibitState?).GetValueOrDefault());
            return op.ToDisplayString(Environment.NewLine);
        }

        internal static object GetVisible_InhibitState(object value)
        {
            var s = (value as InhibitState?).GetValueOrDefault();
            return s != 0;
        }

        internal static string GetText_LockEnable(object value, TotalLockState flag)
        {
            var state = (value as TotalLockState?).GetValueOrDefault();
            // HasFlag needs every bit of flag to be set, and a zero flag always returns true.
            return (state).HasFlag(flag) ? "Enabled" : "Disabled";
        }

        internal static string GetText_LockState(object value, TotalLockState flag)
        {
            var state = (value as TotalLockState?).GetValueOrDefault();
            return (state).HasFlag(flag) ? "Lock" : "Unlock";
        }

        internal static object GetEnum_OperState(object value)
        {
            return (value as UnitTotalState?).GetValueOrDefault();
        }

        /// <summary>
        /// Associate with Tooltip Handlers.
        /// </summary>
        internal static void ShowToolTip<T>(this T ctrl, string title, Expression<Func<T, object>> getPropertyName, IParseProvider parser) where T : Control
        {
            // Turns a lambda such as c => c.Text into "Text", so callers avoid string literals.
            var propertyName = GetPropertyName(getPropertyName);
            ShowToolTip(ctrl, title, propertyName, parser);
        }

        internal static void ShowToolTip<T>(this T ctrl, string title, string propertyName, IParseProvider parser) where T : Control
        {
            // Every call adds another pair of handlers to the control.
            ctrl.MouseEnter += (ss, ee) =>
            {
                // The indexer returns null when the control has no binding for that property.
                if (ctrl.DataBindings[propertyName] == null) return;

                // Tooltip text comes from the binding source's Parameter, not from the bound
                // property's value.
                var xo = ctrl.DataBindings[propertyName].DataSource as XObject;
                if (xo == null) return;

                string text;
                if (parser != null)
                    text = (parser.FormatHandler(xo.Parameter) as string);
                else
                    text = xo.Parameter as string;
                // Blank text shows nothing and leaves _lastSize unchanged.
                if (string.IsNullOrWhiteSpace(text)) return;

                _ttDetail.ToolTipTitle = title ?? "Details";

                Size size = new Size();
                using (var g = ctrl.CreateGraphics())
                using (var fontBold = new Font(FONT_NAME, FONT_SIZE, FontStyle.Bold))
                using (var fontText = new Font(FONT_NAME, FONT_SIZE, FontStyle.Regular))
                {
                    var sizeTitle = g.MeasureString(_ttDetail.ToolTipTitle, fontBold).ToSize();
                    var sizeDetail = g.MeasureString(text, fontText).ToSize();
                    // Wider of title and detail plus margins, padding and icon; heights stack. A
                    // 50x15 title and a 120x30 detail give 147 by 52.
                    size.Width = (sizeTitle.Width > sizeDetail.Width ? sizeTitle.Width : sizeDetail.Width) + MARGIN_LEFT + MARGIN_RIGHT + PADDING + THICKNESS_ICON;
                    size.Height = sizeTitle.Height + sizeDetail.Height + MARGIN_TOP + MARGIN_BOTTOM + PADDING;
                }

                // (Locked) Remember the calculated size
                lock (_syncObject)
                {
                    _lastSize = size;
                }

                // Uses the working area of the screen under the mouse, so taskbars are excluded.
                var rect = Screen.FromPoint(Control.MousePosition).WorkingArea;
                var rectSCR = ctrl.RectangleToScreen(new Rectangle(0, 0, ctrl.Width, ctrl.Height));

                // Checks whether the full tooltip fits past the control's right and bottom edges
                // on screen.
                bool isRight = rect.Right > rectSCR.Right + _lastSize.Width;
                bool isBottom = rect.Bottom > rectSCR.Bottom + _lastSize.Height;

                // Support 4 Positions
                int x, y;
                // The tooltip goes right of the control when there is room, otherwise left. With
                // no room below, its bottom lines up with the control's bottom (y may be
                // negative); otherwise its top lines up with the control's top.
                if (isRight && !isBottom)
                {
                    x = ctrl.Width + DISTANCE;
                    y = ctrl.Height - _lastSize.Height;
                }
                else if (!isRight && !isBottom)
                {
                    x = -_lastSize.Width - DISTANCE;
                    y = ctrl.Height - _lastSize.Height;
                }
                else if (!isRight)
                {
                    x = -_lastSize.Width - DISTANCE;
                    y = 0;
                }
                else
                {
                    x = ctrl.Width + DISTANCE;
                    y = 0;
                }

                // x and y are relative to ctrl's client area.
                _ttDetail.Show(text, ctrl, x, y);
            };
            ctrl.MouseLeave += (ss, ee) =>
            {
                // Hides the tooltip and clears the size so a stale value is not reused.
                _ttDetail.Hide(ctrl);
                lock (_syncObject)
                    _lastSize = new Size();
            };
        }

        /// <summary>
        /// Builds a dotted path from nested property accesses, e.g. c =&gt; c.Font.Name gives
        /// "Font.Name". Returns null when the body is not a property access.
        /// </summary>
        private static string GetPropertyName<TPropertySource>(Expression<Func<TPropertySource, object>> expression)
        {
            var lambda = (LambdaExpression)expression;

            MemberExpression memberExpression = default(MemberExpression);
            // Value-type properties boxed to object arrive wrapped in a Convert node, which is
            // unwrapped here.
            if (lambda.Body is UnaryExpression)
            {
                var unaryExpression = lambda.Body as UnaryExpression;
                memberExpression = unaryExpression.Operand as MemberExpression;
            }
            else
            {
                memberExpression = lambda.Body as MemberExpression;
            }

            var retVal = (string)null;
            while (true)
            {
                if (memberExpression != null)
                {
                    PropertyInfo propertyInfo = memberExpression.Member as PropertyInfo;
                    if (propertyInfo == null)
                    {
                        // A field or other non-property member ends the walk and keeps the names
                        // collected so far.
                        break;
                    }
                    if (retVal == null)
                        retVal = propertyInfo.Name;
                    else
                        retVal = string.Format("{0}.{1}", propertyInfo.Name, retVal);
                    // Moves inward, so each outer name is prepended to the path.
                    memberExpression = memberExpression.Expression as MemberExpression;
                }
                else
                {
                    break;
                }
            }
            return retVal;
        }

    }
}
