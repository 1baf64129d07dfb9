/*
 * Gives WinForms controls and strings extra helpers: calling non-public Control members by
 * reflection, a painted rounded border, gradient brushes and numeric entry rules for text boxes.
 * The rounded border removes the control's existing Paint handlers and adds one that uses the two
 * path builders. One path masks the corners with the parent's BackColor and the other traces the
 * border. Each SetConstraint overload keeps a parsed value and an edited flag in closure variables
 * shared by its event handlers, then validates once to normalise the current text. Right and Left
 * are substring helpers that give their input back unchanged whenever the count cannot be applied.
 */
using Microsoft.Win32;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// Holds only static extension and helper methods, so none of them keeps state between calls
    /// except what the attached event handlers capture.
    /// </summary>
    public static class _Extensions {
        /// <summary>
        /// Lets callers change ControlStyles on any control from outside, since Control.SetStyle is
        /// not public.
        /// </summary>
        public static void SetStyle(this Control ctrl, ControlStyles flag, bool value)
        {
            // https://learn.microsoft.com/zh-cn/dotnet/api/system.reflection.methodbase.invoke?view=net-6.0
            try
            {
                // GetMethod is looked up by name only, without parameter types; any reflection or
                // invocation exception is swallowed by the empty catch, and the call then does
                // nothing.
                var dm= typeof(Control).GetMethod("SetStyle",
                        System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Instance
                        | System.Reflection.BindingFlags.InvokeMethod);
                // A null result means no method with that name was found, so the style is left
                // unchanged.
                if (dm != null)
                    dm.Invoke(ctrl, new object[] { flag, value });
            }
            catch {
            }
        }
        /// <summary>
        /// Convenience overload that rounds all four corners and forwards to the overload below.
        /// </summary>
        public static void SetStyleRoundedBorder(this Control ctrl, System.Drawing.Color borderColor,  int cornerRadius = 8, System.Drawing.Drawing2D.DashStyle style= System.Drawing.Drawing2D.DashStyle.Solid) {
            SetStyleRoundedBorder(ctrl, borderColor, true, true, true, true, cornerRadius, style);
        }
        /// <summary>
        /// Replaces the control's Paint handling with a rounded border drawn in borderColor. A
        /// later call removes the handler added by an earlier one, so borders replace each other
        /// and do not stack.
        /// </summary>
        public static void SetStyleRoundedBorder(this Control ctrl, System.Drawing.Color borderColor, bool topLeft, bool topRight, bool bottomLeft, bool bottomRight,  int cornerRadius = 8, System.Drawing.Drawing2D.DashStyle style = System.Drawing.Drawing2D.DashStyle.Solid) {
            // EventPaint (Mono: PaintEvent) is the private static key Control uses for its Paint entry
            // in the Events list; if it is not found, the control is left unchanged.
            var fieldPaintEvent = typeof(Control).GetField("EventPaint",
                System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)
                ?? typeof(Control).GetField("PaintEvent", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            // https://stackoverflow.com/questions/1125390/c-sharp-how-to-remove-paint-event-handler
            if (fieldPaintEvent == null)
                return;

            // The key is a static field, so the instance passed to GetValue is not used; the
            // object returned is what identifies Paint handlers in the Events list.
            var paintEvent = fieldPaintEvent.GetValue(ctrl);

            var ctrlType = ctrl.GetType();

            var propInfo = ctrlType.GetProperty("Events", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            if (propInfo == null)
                return;
            // Events is looked up on the runtime type with NonPublic, which also finds the
            // inherited protected property declared on Component.
            var eventHandlerList = (System.ComponentModel.EventHandlerList)propInfo.GetValue(ctrl, null);

            // The current list entry for the key is the combined delegate of every Paint handler,
            // so removing it clears all handlers attached so far, including any from user code.
            eventHandlerList.RemoveHandler(paintEvent, eventHandlerList[paintEvent]);

            // The closure reads ctrl.Width, ctrl.Height and ctrl.Parent on every paint, so
            // resizing or reparenting the control takes effect on the next repaint.
            ctrl.Paint += (sender, pe) =>
            {
                // The smoothing and interpolation modes are saved here and restored at the end, so
                // they stay out of any later drawing on the same Graphics.
                var state = pe.Graphics.Save();
                pe.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;
                pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                // One pixel is taken off each size so a 1px pen stays inside the client area; a
                // 100x30 control gives a rectangle from (0,0) to (99,29).
                var rect = new System.Drawing.Rectangle(0, 0, ctrl.Width - 1, ctrl.Height - 1);

                // Without a parent there is no backdrop colour, so the corner masks are skipped
                // and only the outline is drawn.
                if (ctrl.Parent != null)
                    using (var path = GetRoundRectPathPartialReverse(rect, cornerRadius, topLeft, topRight, bottomLeft, bottomRight))
                    using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(ctrl.Parent.BackColor))
                    {
                        pe.Graphics.FillPath(brush, path);
                    }


                // The outline is built from the same rectangle and corner flags as the mask, so it
                // follows the edge that the mask leaves visible.
                using (var path = GetRoundRectPathPartial(rect, cornerRadius, topLeft, topRight, bottomLeft, bottomRight))
                using (System.Drawing.Pen pen = new System.Drawing.Pen(borderColor, 1f))
                {
                    pen.DashStyle = style;
                    // A Transparent colour skips drawing, but the pen and path are still created
                    // and disposed.
                    if (borderColor != System.Drawing.Color.Transparent)
                        pe.Graphics.DrawPath(pen, path);
                }

                // Restore uses the state token saved at the start of the handler; the two calls
                // must stay paired.
                pe.Graphics.Restore(state);

            };
        }
        /// <summary>
        /// Creates a rectangle path whose corners can be rounded
        /// </summary>
        /// <param name="rect">Rectangle to work with</param>
        /// <param name="radius">Radius of rounded corner</param>
        /// <param name="topLeft">Do we round the top left corner</param>
        /// <param name="topRight">Do we round the top right corner</param>
        /// <param name="bottomLeft">Do we round the bottom left corner</param>
        /// <param name="bottomRight">Do we round the bottom right corner</param>
        /// <returns>GraphicsPath</returns>
        internal static System.Drawing.Drawing2D.GraphicsPath GetRoundRectPathPartial(this System.Drawing.Rectangle rect,
            int radius, bool topLeft = true, bool topRight = true, bool bottomLeft = true, bool bottomRight = true)
        {
            // AddArc is called with radius as both the width and the height of its bounding box,
            // so radius is the diameter of each corner ellipse and the visible curve has radius/2.
            // With radius 8, the top-left arc sits in the box (x,y,8,8).
            System.Drawing.Drawing2D.GraphicsPath graphicsPath = new System.Drawing.Drawing2D.GraphicsPath();
            if (radius <= 0)
            {
                // A radius of zero or below gives a plain rectangle with no corner handling.
                graphicsPath.AddRectangle(rect);
                return graphicsPath;
            }

            var x = rect.X;
            var y = rect.Y;
            var width = rect.Width;
            var height = rect.Height;

            // The clamps keep each arc box inside the rectangle; on a 6px-high rectangle a radius
            // of 8 becomes 6.
            if (radius > width) radius = width;
            if (radius > height) radius = height;

            var combo = 1;            // helps with rendering the bottom right corner properly
            // Corners are added clockwise from top-left, with angles in degrees measured clockwise
            // from the positive x axis. GraphicsPath joins the end of each segment to the start of
            // the next, which draws the four straight edges.
            if (topLeft)
                graphicsPath.AddArc(x, y, radius, radius, 180, 90);
            else
                graphicsPath.AddLine(x, y, x + combo, y);

            // An unrounded corner is a 1px segment (combo) ending or starting at the exact corner
            // point, so the joining edges meet square at that corner.
            if (topRight)
                graphicsPath.AddArc(x + width - radius, y, radius, radius, 270, 90);
            else
                graphicsPath.AddLine(x + width - combo, y, x + width, y);

            // Bottom-right arc spans 0 to 90 degrees, from the right edge down to the bottom edge,
            // in the box anchored at (x+width-radius, y+height-radius).
            if (bottomRight)
                graphicsPath.AddArc(x + width - radius, y + height - radius, radius, radius, 0, 90);
            else
                graphicsPath.AddLine(x + width, y + height, x + width - combo, y + height);

            // Bottom-left arc spans 90 to 180 degrees and ends on the left edge; the figure is
            // then closed back to the top-left start.
            if (bottomLeft)
                graphicsPath.AddArc(x, y + height - radius, radius, radius, 90, 90);
            else
                graphicsPath.AddLine(x + combo, y + height, x, y + height);

            // CloseFigure adds the final left edge from the bottom-left back to the first point.
            graphicsPath.CloseFigure();
            return graphicsPath;
        }
        /// <summary>
        /// Builds one closed figure per rounded corner that covers the area outside that corner's
        /// arc. Filling it with the parent's colour hides the square corner of the control.
        /// Unrounded corners add nothing, so with all four flags false the path is empty.
        /// </summary>
        internal static System.Drawing.Drawing2D.GraphicsPath GetRoundRectPathPartialReverse(System.Drawing.Rectangle rect,
            int radius, bool topLeft, bool topRight, bool bottomLeft, bool bottomRight)
        {
            var x = rect.X;
            var y = rect.Y;
            var width = rect.Width;
            var height = rect.Height;

            if (radius > width) radius = width;
            if (radius > height) radius = height;
            // Unlike GetRoundRectPathPartial there is no square fallback; the radius is forced to
            // at least 1 so AddArc always gets a non-empty box.
            if (radius < 1) radius = 1;

            System.Drawing.Drawing2D.GraphicsPath graphicsPath = new System.Drawing.Drawing2D.GraphicsPath();

            // For the top-left corner the arc runs from (x, y+radius/2) to (x+radius/2, y). Each
            // zero-length AddLine adds a single point: (x+radius, y-radius), (x-radius, y-radius),
            // (x-radius, y+radius). Closing the figure goes back to the arc start, so the region
            // wraps the corner outside the arc and reaches past the rectangle edges.
            if (topLeft)
            {
                graphicsPath.AddArc(x, y, radius, radius, 180, 90);
                graphicsPath.AddLine(x + radius, y - radius, x + radius, y - radius);
                graphicsPath.AddLine(x - radius, y - radius, x - radius, y - radius);
                graphicsPath.AddLine(x - radius, y + radius, x - radius, y + radius);

                graphicsPath.CloseFigure();
            }
            // The other three corners use the same pattern, mirrored: the arc first, then three
            // points lying radius beyond the corner on the outside, then the figure is closed.
            if (topRight)
            {
                graphicsPath.AddArc(x + width - radius, y, radius, radius, 270, 90);
                graphicsPath.AddLine(x + width + radius, y + radius, x + width + radius, y + radius);
                graphicsPath.AddLine(x + width + radius, y - radius, x + width + radius, y - radius);
                graphicsPath.AddLine(x + width - radius, y - radius, x + width - radius, y - radius);

                graphicsPath.CloseFigure();
            }
            if (bottomRight)
            {
                graphicsPath.AddArc(x + width - radius, y + height - radius, radius, radius, 0, 90);
                graphicsPath.AddLine(x + width - radius, y + height + radius, x + width - radius, y + height + radius);
                graphicsPath.AddLine(x + width + radius, y + height + radius, x + width + radius, y + height + radius);
                graphicsPath.AddLine(x + width + radius, y + height - radius, x + width + radius, y + height - radius);

                graphicsPath.CloseFigure();
            }
            if (bottomLeft)
            {
                graphicsPath.AddArc(x, y + height - radius, radius, radius, 90, 90);
                graphicsPath.AddLine(x - radius, y + height - radius, x - radius, y + height - radius);
                graphicsPath.AddLine(x - radius, y + height + radius, x - radius, y + height + radius);
                graphicsPath.AddLine(x + radius, y + height + radius, x + radius, y + height + radius);
                graphicsPath.CloseFigure();
            }

            // The figures are independent subpaths. With the default alternate fill mode each one
            // is filled on its own, as long as they do not overlap.
            return graphicsPath;
        }
        /// <summary>
        /// Makes a symmetric gradient: outerColor at both ends and innerColor held from 40% to 60%
        /// of the rectangle. Vertically over a 20px-high rectangle, the colour is outer at 0, inner
        /// from 8 to 12 and outer again at 20.
        /// </summary>
        internal static System.Drawing.Drawing2D.LinearGradientBrush GetLinearBrush(System.Drawing.Color innerColor, System.Drawing.Color outerColor, System.Drawing.Rectangle rect, System.Drawing.Drawing2D.LinearGradientMode mode)
        {
            // The colours and positions correspond index by index, so both arrays must keep four
            // entries.
            System.Drawing.Color[] colorArray = { outerColor, innerColor, innerColor, outerColor };
            float[] blendPositionArray = { 0.0f, 0.4f, 0.6f, 1.0f };

            System.Drawing.Drawing2D.ColorBlend colorBlend = new System.Drawing.Drawing2D.ColorBlend();

            colorBlend.Colors = colorArray;
            colorBlend.Positions = blendPositionArray;

            // The White and Black endpoint colours are placeholders; setting InterpolationColors
            // replaces them with the four-stop blend.
            var lb = new System.Drawing.Drawing2D.LinearGradientBrush(rect, System.Drawing.Color.White, System.Drawing.Color.Black, mode);
            lb.InterpolationColors = colorBlend;

            return lb;
        }
        /// <summary>
        /// Same as the overload above, but the caller supplies the blend. Its Colors and Positions
        /// must have equal lengths and run from 0 to 1, or the InterpolationColors setter throws.
        /// </summary>
        internal static System.Drawing.Drawing2D.LinearGradientBrush GetLinearBrush(
            this System.Drawing.Drawing2D.ColorBlend cblend, System.Drawing.Rectangle rect,
            System.Drawing.Drawing2D.LinearGradientMode mode)
        {
            var lb = new System.Drawing.Drawing2D.LinearGradientBrush(rect, System.Drawing.Color.White, System.Drawing.Color.Black, mode);

            lb.InterpolationColors = cblend;
            // Gamma correction is turned on only in this overload, so the same colours blend
            // differently here than in the four-colour version.
            lb.GammaCorrection = true;

            return lb;
        }
        // https://stackoverflow.com/questions/20791541/how-to-set-minimum-and-maximum-values-for-numericupdown-programatically
        /// <summary>
        /// 设置TextBox：输入数字类型
        /// </summary>
        /// <param name="tb"></param>
        /// <param name="minimum">最小值</param>
        /// <param name="maximum">最大值</param>
        /// <param name="increment">每次滚动的增减量</param>
        /// <param name="decimalPlaces">保留小数位</param>
        public static void SetConstraint(this TextBox tb, decimal minimum, decimal maximum, decimal increment, int decimalPlaces)
        {
            // value keeps the last accepted number and userEdit records whether the text may
            // differ from it. Both are captured by every handler below, so the state lasts as long
            // as the text box holds these handlers.
            decimal value = minimum;
            bool userEdit = false;

            // validate reparses only when the text was edited; otherwise it clamps and reformats
            // the stored value. With min 0, max 10 and 1 decimal place, a text of "12" becomes
            // "10.0" and "abc" becomes "0.0".
            Action validate = () =>
            {
                if (userEdit)  // used to avoid TextChanged in code
                {
                    userEdit = false;
                    // Parsing and the F format below both use the current culture, so the
                    // separators written are the same ones accepted.
                    bool success = decimal.TryParse(tb.Text, out value);
                    if (!success)  // if text is not valid, ensure value is at least minimum
                        value = minimum;
                }
                if (value < minimum)
                    value = minimum;
                if (value > maximum)
                    value = maximum;
                tb.Text = value.ToString("F" + decimalPlaces);
            };

            // increase first syncs value from edited text, then steps and clamps. With min 0, max
            // 10, step 0.5 and text "9.8", one step gives 10.3, which is clamped and shown as
            // "10.0".
            Action increase = () =>
            {
                if (userEdit)
                {
                    userEdit = false;
                    bool success = decimal.TryParse(tb.Text, out value);
                    if (!success)
                        value = minimum;
                }
                value += increment;   // here use counter
                if (value < minimum)
                    value = minimum;
                if (value > maximum)
                    value = maximum;
                tb.Text = value.ToString("F" + decimalPlaces);
            };

            Action decrease = () =>
            {
                if (userEdit)
                {
                    userEdit = false;
                    bool success = decimal.TryParse(tb.Text, out value);
                    if (!success)
                        value = minimum;
                }
                value -= increment;   // here use counter
                if (value < minimum)
                    value = minimum;
                if (value > maximum)
                    value = maximum;
                tb.Text = value.ToString("F" + decimalPlaces);
            };

            // Assigning tb.Text inside the actions also raises TextChanged, so userEdit is usually
            // true again after each update, and the next action reparses the text it just wrote.
            tb.TextChanged += (ss, ee) => { userEdit = true; };
            tb.Validating += (ss, ee) => validate();
            // The culture's separators and negative sign are read on every keystroke, so a culture
            // change takes effect without rebinding.
            tb.KeyPress += (ss, ee) => {
                var ni = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
                string[] allowKeys = new string[] { ni.NumberDecimalSeparator, ni.NumberGroupSeparator, ni.NegativeSign };

                // Digits, Backspace (char 8), the decimal and group separators and the negative
                // sign pass through. Other characters are blocked only when neither Ctrl nor Alt
                // is held, so shortcuts such as paste still work and their text is checked later
                // by validate.
                if (!char.IsDigit(ee.KeyChar) && ee.KeyChar != (char)8 && !allowKeys.Contains(ee.KeyChar.ToString()))
                    if ((Control.ModifierKeys & (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt)) == 0)
                        ee.Handled = true;

            };
            // Up and Down are marked handled so the text box does not also move the caret.
            tb.KeyDown += (ss, ee) => {

                if (ee.KeyCode == Keys.Up) {
                    increase();
                    ee.Handled = true;
                }
                else if (ee.KeyCode == Keys.Down) {
                    decrease();
                    ee.Handled = true;
                }
                else if (ee.KeyCode == Keys.Return & userEdit)
                {
                    validate();
                }
            };
            // The wheel only steps the value when Shift and Alt are up and no mouse button is
            // pressed.
            tb.MouseWheel += (ss, ee) => {
                if ((Control.ModifierKeys & (System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Alt )) == 0)
                    if (Control.MouseButtons == MouseButtons.None) {
                        // Only the sign of Delta is used, so each wheel event moves by exactly one
                        // increment, however far the wheel turned.
                        if (ee.Delta > 0)
                            increase();
                        else if (ee.Delta < 0)
                            decrease();
                    }
            };
            // Setting userEdit before this first validate makes it parse whatever text the box
            // already holds, instead of writing out the initial minimum.
            userEdit = true;
            validate();
        }
        /// <summary>
        /// Same scheme as the overload above, but the text shows a unit suffix after a space.
        /// Passing a null or empty suffix makes String.Replace throw.
        /// </summary>
        public static void SetConstraint(this TextBox tb, decimal minimum, decimal maximum, decimal increment, int decimalPlaces, string suffix)
        {
            decimal value = minimum;
            bool userEdit = false;
            // With 1 decimal place and suffix "mm", an entry of "7" is written back as "7.0 mm".
            string whiteSpace = " ";

            Action validate = () =>
            {
                if (userEdit)
                {
                    userEdit = false;
                    // Every occurrence of the suffix is removed and the rest is trimmed before
                    // parsing, so "7.0 mm" and "7.0mm" both parse as 7.0.
                    bool success = decimal.TryParse(tb.Text.Replace(suffix, "").Trim(), out value);
                    if (!success)
                        value = minimum;
                }
                if (value < minimum)
                    value = minimum;
                if (value > maximum)
                    value = maximum;
                tb.Text = value.ToString("F" + decimalPlaces) + whiteSpace + suffix;
            };

            Action increase = () =>
            {
                if (userEdit)
                {
                    userEdit = false;
                    bool success = decimal.TryParse(tb.Text.Replace(suffix, "").Trim(), out value);
                    if (!success)
                        value = minimum;
                }
                value += increment;
                if (value < minimum)
                    value = minimum;
                if (value > maximum)
                    value = maximum;
                tb.Text = value.ToString("F" + decimalPlaces) + whiteSpace + suffix;
            };

            Action decrease = () =>
            {
                if (userEdit)
                {
                    userEdit = false;
                    bool success = decimal.TryParse(tb.Text.Replace(suffix, "").Trim(), out value);
                    if (!success)
                        value = minimum;
                }
                value -= increment;
                if (value < minimum)
                    value = minimum;
                if (value > maximum)
                    value = maximum;
                tb.Text = value.ToString("F" + decimalPlaces) + whiteSpace + suffix;
            };

            // This overload also validates on Invalidated, so each repaint request reformats the
            // text.
            tb.Invalidated += (ss, ee) => validate();
            tb.TextChanged += (ss, ee) => { userEdit = true; };
            tb.Validating += (ss, ee) =>  validate();
            tb.KeyPress += (ss, ee) => {
                var ni = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
                string[] allowKeys = new string[] { ni.NumberDecimalSeparator, ni.NumberGroupSeparator, ni.NegativeSign };

                if (!char.IsDigit(ee.KeyChar) && ee.KeyChar != (char)8 && !allowKeys.Contains(ee.KeyChar.ToString()))
                    if ((Control.ModifierKeys & (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt)) == 0)
                        ee.Handled = true;
            };
            tb.KeyDown += (ss, ee) => {
                if (ee.KeyCode == Keys.Up) {
                    increase();
                    ee.Handled = true;
                }
                else if (ee.KeyCode == Keys.Down) {
                    decrease();
                    ee.Handled = true;
                }
                else if (ee.KeyCode == Keys.Return & userEdit)
                {
                    validate();
                }
            };
            tb.MouseWheel += (ss, ee) => {
                if ((Control.ModifierKeys & (System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Alt)) == 0)
                    if (Control.MouseButtons == MouseButtons.None)
                    {
                        if (ee.Delta > 0)
                            increase();
                        else if (ee.Delta < 0)
                            decrease();
                    }
            };
            userEdit = true;
            validate();
        }


        /// <summary>
        /// Same parse, clamp, format and step scheme as the first TextBox overload, applied through
        /// members of this type that have the same names.
        /// </summary>
        public static void SetConstraint(this UserTextBoxSplit tb, decimal minimum, decimal maximum, decimal increment, int decimalPlaces)
        {
            decimal value = minimum;
            bool userEdit = false;

            Action validate = () =>
            {
                if (userEdit)
                {
                    userEdit = false;
                    bool success = decimal.TryParse(tb.Text, out value);
                    if (!success)
                        value = minimum;
                }
                if (value < minimum)
                    value = minimum;
                if (value > maximum)
                    value = maximum;
                tb.Text = value.ToString("F" + decimalPlaces);
            };

            Action increase = () =>
            {
                if (userEdit)
                {
                    userEdit = false;
                    bool success = decimal.TryParse(tb.Text, out value);
                    if (!success)
                        value = minimum;
                }
                value += increment;
                if (value < minimum)
                    value = minimum;
                if (value > maximum)
                    value = maximum;
                tb.Text = value.ToString("F" + decimalPlaces);
            };

            Action decrease = () =>
            {
                if (userEdit)
                {
                    userEdit = false;
                    bool success = decimal.TryParse(tb.Text, out value);
                    if (!success)
                        value = minimum;
                }
                value -= increment;
                if (value < minimum)
                    value = minimum;
                if (value > maximum)
                    value = maximum;
                tb.Text = value.ToString("F" + decimalPlaces);
            };

            tb.TextChanged += (ss, ee) => { userEdit = true; };
            tb.Validating += (ss, ee) => validate();
            tb.KeyPress += (ss, ee) => {
                var ni = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
                string[] allowKeys = new string[] { ni.NumberDecimalSeparator, ni.NumberGroupSeparator, ni.NegativeSign };

                if (!char.IsDigit(ee.KeyChar) && ee.KeyChar != (char)8 && !allowKeys.Contains(ee.KeyChar.ToString()))
                    if ((Control.ModifierKeys & (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt)) == 0)
                        ee.Handled = true;

            };
            tb.KeyDown += (ss, ee) => {

                if (ee.KeyCode == Keys.Up) {
                    increase();
                    ee.Handled = true;
                }
                else if (ee.KeyCode == Keys.Down) {
                    decrease();
                    ee.Handled = true;
                }
                else if (ee.KeyCode == Keys.Return & userEdit)
                {
                    validate();
                }
            };
            tb.MouseWheel += (ss, ee) => {
                if ((Control.ModifierKeys & (System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Alt)) == 0)
                    if (Control.MouseButtons == MouseButtons.None) {
                        if (ee.Delta > 0)
                            increase();
                        else if (ee.Delta < 0)
                            decrease();
                    }
            };
            userEdit = true;
            validate();
        }
        /// <summary>
        /// Same scheme again for UserTextBox; the closure state belongs to this call only, and it
        /// is not shared with any other overload.
        /// </summary>
        public static void SetConstraint(this UserTextBox tb, decimal minimum, decimal maximum, decimal increment, int decimalPlaces)
        {
            decimal value = minimum;
            bool userEdit = false;

            Action validate = () =>
            {
                if (userEdit)
                {
                    userEdit = false;
                    bool success = decimal.TryParse(tb.Text, out value);
                    if (!success)
                        value = minimum;
                }
                if (value < minimum)
                    value = minimum;
                if (value > maximum)
                    value = maximum;
                tb.Text = value.ToString("F" + decimalPlaces);
            };

            Action increase = () =>
            {
                if (userEdit)
                {
                    userEdit = false;
                    bool success = decimal.TryParse(tb.Text, out value);
                    if (!success)
                        value = minimum;
                }
                value += increment;
                if (value < minimum)
                    value = minimum;
                if (value > maximum)
                    value = maximum;
                tb.Text = value.ToString("F" + decimalPlaces);
            };

            Action decrease = () =>
            {
                if (userEdit)
                {
                    userEdit = false;
                    bool success = decimal.TryParse(tb.Text, out value);
                    if (!success)
                        value = minimum;
                }
                value -= increment;
                if (value < minimum)
                    value = minimum;
                if (value > maximum)
                    value = maximum;
                tb.Text = value.ToString("F" + decimalPlaces);
            };

            tb.TextChanged += (ss, ee) => { userEdit = true; };
            tb.Validating += (ss, ee) => validate();
            tb.KeyPress += (ss, ee) => {
                var ni = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
                string[] allowKeys = new string[] { ni.NumberDecimalSeparator, ni.NumberGroupSeparator, ni.NegativeSign };

                if (!char.IsDigit(ee.KeyChar) && ee.KeyChar != (char)8 && !allowKeys.Contains(ee.KeyChar.ToString()))
                    if ((Control.ModifierKeys & (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt)) == 0)
                        ee.Handled = true;

            };
            tb.KeyDown += (ss, ee) => {

                if (ee.KeyCode == Keys.Up) {
                    increase();
                    ee.Handled = true;
                }
                else if (ee.KeyCode == Keys.Down) {
                    decrease();
                    ee.Handled = true;
                }
                else if (ee.KeyCode == Keys.Return & userEdit)
                {
                    validate();
                }
            };
            tb.MouseWheel += (ss, ee) => {
                if ((Control.ModifierKeys & (System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Alt)) == 0)
                    if (Control.MouseButtons == MouseButtons.None) {
                        if (ee.Delta > 0)
                            increase();
                        else if (ee.Delta < 0)
                            decrease();
                    }
            };
            userEdit = true;
            validate();
        }
        // https://www.daniweb.com/programming/software-development/threads/30788/function-equivalent-to-vb-s-left-and-right
        public static string Right(this string it, int count)
        {
            // A negative count, a null or empty string, or a count at or above the length gives
            // the input back unchanged, and a null input stays null.
            if (count < 0)
            {
                return it;
            }
            else if (String.IsNullOrEmpty(it))
            {
                return it;
            }
            else if (it.Length <= count)
            {
                return it;
            }
            else
            {
                // "abcdef".Right(2) gives "ef"; a count of 0 gives an empty string.
                return it.Substring(it.Length - count);
            }
        }

        /// <summary>
        /// Same guards as Right.
        /// </summary>
        public static string Left(this string it, int count)
        {
            if (count < 0)
            {
                return it;
            }
            else if (String.IsNullOrEmpty(it))
            {
                return it;
            }
            else if (it.Length <= count)
            {
                return it;
            }
            else
            {
                // "abcdef".Left(2) gives "ab".
                return it.Substring(0, count);
            }
        }
        /// <summary>
        /// Calls the control's non-public SendMessage instance method by reflection. GetMethod must
        /// match that name with three int parameters; if it is absent, the exception is swallowed
        /// and nothing is sent.
        /// </summary>
        public static void SendMessage(this Control ctrl, int msg, int wParam, int lParam)
        {
            try
            {
                // If no match is found, GetMethod returns null and the chained Invoke throws.
                // Exceptions thrown inside the target method arrive wrapped by reflection and are
                // swallowed by the same catch.
                typeof(Control).GetMethod("SendMessage",
                           System.Reflection.BindingFlags.NonPublic |
                           System.Reflection.BindingFlags.Instance |
                           System.Reflection.BindingFlags.InvokeMethod,
                           null, new Type[] { typeof(int), typeof(int), typeof(int) }, null).Invoke(ctrl, new object[] { msg, wParam, lParam });
            }
            catch {
            }


        }
    }

}
