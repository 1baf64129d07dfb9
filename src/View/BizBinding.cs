/*
 * Binds WinForms controls to XObject data sources and shows an owner-drawn range tooltip for bound
 * controls. The binding helpers turn lambdas into property paths with GetPropertyName, replace or
 * add a Binding, and wire its Format and Parse events to an IParseProvider through LinkEvents or
 * inline handlers, then record alias, display index and linked controls on the XObject.
 * ShowTooltip measures and places the popup, and stores its owner, size and note in static fields
 * that the Popup and Draw handlers read and HideToolTip clears. A DataGridView group colours and
 * parses cells holding XObject values, committing through reflection under Mono.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;

using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View
{
    public static class BizBinding
    {
        #region Constants
        /// <summary>
        /// Width and height in pixels of the square icon cell at the tooltip's left; ShowTooltip
        /// adds it to the width, and TtRange_Draw starts the text area after it.
        /// </summary>
        private const int ThicknessIcon = 20;
        /// <summary>
        /// Inset in pixels on every side of the tooltip, counted twice in each dimension by both
        /// ShowTooltip and TtRange_Draw.
        /// </summary>
        private const int Margin = 3;
        private const int Padding = 1;

        /// <summary>
        /// Vertical shift used when placing the tooltip. Above the control it ends this many pixels
        /// above the control's bottom; below, it starts this far under the control's top.
        /// </summary>
        private const int DistanceX = 0;
        private const int DistanceY = 15;
        /// <summary>
        /// Pixels reserved to the right of the note. ShowTooltip adds it to the note's measured
        /// width, and TtRange_Draw offsets the note's rectangle by it.
        /// </summary>
        private const int OffsetOfNote = 2;
        private const string FontName = "Segoe UI";
        private const float FontSize = 9f;

        private static readonly Color ColorBack = Color.White;
        private static readonly Color ColorFore = Color.DimGray;
        private static readonly Color ColorNote = Color.Maroon;
        #endregion

        #region Fields
        /// <summary>
        /// Guards the three _last fields, which ShowTooltip writes before showing and HideToolTip
        /// resets.
        /// </summary>
        static readonly object _syncObject;

        /// <summary>
        /// One tooltip shared by every control, so only one range tooltip is shown at a time. A new
        /// ShowTooltip call takes over the stored owner, size and note.
        /// </summary>
        static readonly ToolTip _ttRange;

        /// <summary>
        /// Control the tooltip was last shown on; HideToolTip hides it from this control and does
        /// nothing while it is null.
        /// </summary>
        static Control _lastFocus = null;
        /// <summary>
        /// Size computed by ShowTooltip, forced onto the popup by TtRange_Popup because OwnerDraw
        /// leaves sizing to the default measure of the text.
        /// </summary>
        static Size _lastSize;
        static string _lastNote;
        #endregion

        #region Event
        /// <summary>
        /// Runs when _ttRange.Show opens the popup, so ShowTooltip must store _lastSize before
        /// calling Show or the previous size would be used.
        /// </summary>
        private static void TtRange_Popup(object sender, PopupEventArgs e)
        {
            e.ToolTipSize = _lastSize;
        }

        /// <summary>
        /// Paints the popup: white background and border, icon at top left, bold title in the first
        /// line, range text right-aligned below it, and the optional note in maroon at the bottom
        /// right.
        /// </summary>
        private static void TtRange_Draw(object sender, DrawToolTipEventArgs e)
        {
            var area = e.Bounds;
            area.X += Margin;
            area.Y += Margin;
            area.Width = ThicknessIcon;
            area.Height = ThicknessIcon;
            var bitmap = Properties.Resources._Tooltip;
            // Centres the bitmap in the icon cell. For a 16-pixel bitmap, diff is 4 and
            // Inflate(-2, -2) shrinks the 20x20 cell to 16x16 at the same centre.
            var diff = area.Width - bitmap.Width;
            area.Inflate(-diff / 2, -diff / 2);

            using (var brush = new SolidBrush(Color.Empty))
            using (var sf = new StringFormat())
            using (var fontBold = new Font(FontName, FontSize, FontStyle.Bold))
            using (var fontRegular = new Font(FontName, FontSize, FontStyle.Regular))
            using (var fontNote = new Font(FontName, 8.0f, FontStyle.Regular))
            {
                brush.Color = ColorBack;
                e.Graphics.FillRectangle(brush, e.Bounds);
                e.DrawBorder();

                e.Graphics.DrawImage(bitmap, area);
                // Text area: everything right of the icon cell, inset by Margin on top and bottom
                // and on the right.
                var r0 = e.Bounds;
                r0.X += ThicknessIcon + Margin;
                r0.Y += Margin;
                r0.Width -= ThicknessIcon + Margin * 2;
                r0.Height -= Margin * 2;

                // The title's height decides where the range text starts, so the title is measured
                // within the text area's width and may wrap.
                var sz1 = e.Graphics.MeasureString(_ttRange.ToolTipTitle, fontBold, r0.Size).ToSize();
                var r1 = r0; r1.Height = sz1.Height;

                brush.Color = ColorFore;
                sf.Alignment = StringAlignment.Near;
                e.Graphics.DrawString(_ttRange.ToolTipTitle, fontBold, brush, r1, sf);

                var r2 = r0;
                r2.Y += sz1.Height;
                r2.Height -= sz1.Height;
                sf.LineAlignment = StringAlignment.Near;
                // Far alignment puts the range text against the right edge of the area below the
                // title.
                sf.Alignment = StringAlignment.Far;
                e.Graphics.DrawString(e.ToolTipText, fontRegular, brush, r2, sf);
                
                if (!string.IsNullOrWhiteSpace(_lastNote))
                {
                    brush.Color = ColorNote;
                    // With Alignment still Far, LineAlignment Far moves the note to the bottom
                    // right of the same area as the range text, so the two share one rectangle
                    // without overlapping when both fit.
                    sf.LineAlignment = StringAlignment.Far;
                    e.Graphics.DrawString(_lastNote, fontNote, brush, r2.OffsetEx(-OffsetOfNote, 0), sf);
                }
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// Shows the tooltip for a given area of a control without relying on focus events; a blank
        /// range text hides any open tooltip instead.
        /// </summary>
        internal static void ShowToolTipWithRangeManual(Control ctrl, Rectangle area, IParseProviderRange range)
        {
            var format = range.GetTextRange();
            if (!string.IsNullOrWhiteSpace(format))
            {
                ShowTooltip(ctrl, area, range, format);
            }
            else
            {
                HideToolTip();
            }
        }

        /// <summary>
        /// Accepts the target property as a lambda such as c =&gt; c.Text and forwards its name to
        /// the string overload.
        /// </summary>
        internal static void ShowToolTipWithRange<T>(this T ctrl, Expression<Func<T, object>> getPropertyName) where T : Control
        {
            var propertyName = BizBinding.GetPropertyName(getPropertyName);
            ctrl.ShowToolTipWithRange(propertyName);
        }
        /// <summary>
        /// Attaches Enter and Leave handlers rather than showing anything now. The binding and its
        /// converter are looked up on each Enter, so the binding may be added after this call, as
        /// AddBindingsAlter does.
        /// </summary>
        internal static void ShowToolTipWithRange<T>(this T ctrl, string propertyName) where T : Control
        {
            // Shows only when the property is bound to an XObject whose Converter is an
            // IParseProviderFull with a non-blank range text; otherwise entering the control shows
            // nothing.
            ctrl.Enter += (ss, ee) =>
            {
                if (ctrl.DataBindings[propertyName] == null) return;
                var xObj = ctrl.DataBindings[propertyName].DataSource as XObject;
                if (xObj == null) return;
                var parser = xObj.Converter as IParseProviderFull;
                if (parser == null) return;
                var format = parser.GetTextRange();
                if (!string.IsNullOrWhiteSpace(format))
                    ShowTooltip(ctrl, new Rectangle(0, 0, ctrl.Width, ctrl.Height), parser, format);
            };

            ctrl.Leave += (ss, ee) => HideToolTip();
        }
        /// <summary>
        /// Measures the three text blocks with the control's Graphics, picks a corner around the
        /// area from the free screen space, saves state for the Popup and Draw handlers and then
        /// shows the popup.
        /// </summary>
        private static void ShowTooltip(Control ctrl, Rectangle area, IParseProviderRange range, string message)
        {
            string note = null;
            var note1 = range as IParseAnnotation;
            if (note1 != null)
                note = note1.Annotation;

            Size size;
            using (var g = ctrl.CreateGraphics())
            using (var fontBold = new Font(FontName, FontSize, FontStyle.Bold))
            using (var fontRegular = new Font(FontName, FontSize, FontStyle.Regular))
            using (var fontNote = new Font(FontName, 8.0f, FontStyle.Regular))
            {

                // Width is the widest block and height the sum of the blocks plus margins, padding
                // and, for width, the icon. Title 80x15, message 120x15 and no note give
                // 120+6+1+20 = 147 by 15+15+0+6+1 = 37.
                var s1 = g.MeasureString(_ttRange.ToolTipTitle, fontBold).ToSize();
                var s2 = g.MeasureString(message, fontRegular).ToSize();
                var s3 = new Size();
                if (!string.IsNullOrWhiteSpace(note))
                {
                    s3 = g.MeasureString(note, fontNote).ToSize();
                    s3.Width += OffsetOfNote;
                }
                var sizes = new Size[] { s1, s2, s3 };
                size = new Size(
                            sizes.Max(f => f.Width) + Margin * 2 + Padding + ThicknessIcon,
                            sizes.Sum(f => f.Height) + Margin * 2 + Padding);
            }
            // The working area comes from the screen under the mouse, not necessarily the one
            // holding the control.
            var scrRect = Screen.FromPoint(Control.MousePosition).WorkingArea;
            var ctrlRect = ctrl.RectangleToScreen(area);

            // xView is true when the tooltip fits right of the control's screen rectangle, yView
            // when it fits below it; the four branches choose the side from these.
            bool xView = scrRect.Right > (ctrlRect.Right + size.Width);
            bool yView = scrRect.Bottom > (ctrlRect.Bottom + size.Height);
            int x, y;

            // 오른쪽 하단
            if (xView && !yView)
            {
                // x and y are in the control's client coordinates, as ToolTip.Show takes them. For
                // area 0,0,100,24 and size 147x37: right x = 99, left x = -147, lower y = 24-37-15
                // = -28, upper y = 0-1+15 = 14.
                x = area.Right - Padding;
                y = area.Bottom - size.Height - DistanceY;
            }
            // 왼쪽 하단
            else if (!xView && !yView)
            {
                x = area.Left - size.Width;
                y = area.Bottom - size.Height - DistanceY;
            }
            // 왼쪽 상단
            else if (!xView)
            {
                x = area.Left - size.Width;
                y = area.Top - Padding + DistanceY;
            }
            // 오른쪽 상단
            else
            {
                x = area.Right - Padding;
                y = area.Top - Padding + DistanceY;
            }

            // State is written before Show because Show raises Popup and Draw, which read
            // _lastSize and _lastNote.
            lock (_syncObject)
            {
                _lastFocus = ctrl;
                _lastSize = size;
                _lastNote = note;
            }
            _ttRange.Show(message, ctrl, x, y);
        }

        static BizBinding()
        {
            // AutoPopDelay is in milliseconds, so the popup stays for about eight minutes unless
            // hidden. OwnerDraw makes the Popup and Draw handlers below do the sizing and
            // painting.
            _ttRange = new ToolTip()
            {
                AutoPopDelay = 500_000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true,
                ToolTipIcon = ToolTipIcon.Info,
                ToolTipTitle = "Value Range",
                UseFading = false,
                UseAnimation = false,
                OwnerDraw = true
            };

            _ttRange.Popup += TtRange_Popup;
            _ttRange.Draw += TtRange_Draw;

            _lastFocus = null;  // IDE 경고 방지. 별 의미 없음

            _syncObject = new object();
        }

        /// <summary>
        /// Hides the tooltip when the panel scrolls or gets the mouse wheel, as the popup's
        /// position was fixed relative to a control that then moves.
        /// </summary>
        internal static void HideToolTipWithRange(this Panel ctrl)
        {
            ctrl.MouseWheel += (ss, ee) => HideToolTip();
            ctrl.Scroll += (ss, ee) => HideToolTip();
        }

        internal static void HideToolTip()
        {
            // Checked outside the lock, so a call with no shown tooltip returns without locking.
            if (_lastFocus != null)
            {
                lock (_syncObject)
                {
                    _ttRange.Hide(_lastFocus);
                    _lastFocus = null;
                    _lastSize = new Size(0, 0);
                    _lastNote = null;
                }
            }
        }
        #endregion

        #region Binding

        /// <summary>
        /// Lambda form of the helper below: turns both expressions into property paths and forwards
        /// every option unchanged.
        /// </summary>
        internal static void AddBindingsAlter<T>(this T it, XObject dataSource, Expression<Func<T, object>> getPropertyName, Expression<Func<XObject, object>> getDataMember, IParseProvider converter = null, bool useLink = false, string alias = null, int displayIndex = -1, bool useTooltip = false) where T : Control
        {
            var srcDm = BizBinding.GetPropertyName<XObject>(getDataMember);
            var dstPn = BizBinding.GetPropertyName<T>(getPropertyName);

            it.AddBindingsAlter(dstPn, dataSource, srcDm, converter, useLink, alias, displayIndex, useTooltip);
        }
        /// <summary>
        /// Replaces any binding already on the property. Format and Parse handlers are wired only
        /// when the data member is XObject.Parameter; a non-null converter then also replaces the
        /// XObject's Converter.
        /// </summary>
        private static void AddBindingsAlter(this Control it, string propertyName, XObject dataSource, string dataMember, IParseProvider converter = null, bool useLink = false, string alias = null, int displayIndex = -1, bool useTooltip = false)
        {
            if (it.DataBindings[propertyName] != null)
                it.DataBindings.Remove(it.DataBindings[propertyName]);

            var bd = new Binding(propertyName, dataSource, dataMember);
            // The member name is taken from an expression so the comparison follows the Parameter
            // property if it is renamed.
            Expression<Func<XObject, object>> l1 = x => x.Parameter;
            if (dataMember == BizBinding.GetPropertyName<XObject>(l1))
            {
                if (converter != null) dataSource.Converter = converter;
                bd.LinkEvents(dataSource.Converter);
            }
            if (useTooltip)
                it.ShowToolTipWithRange(propertyName);
            // The reference control is set only when asked, and the alias only when the XObject
            // has none yet, so a first alias is kept.
            if (useLink && dataSource != null)
                dataSource.ReferenceControl = it;

            if (dataSource.Alias == null && alias != null) dataSource.Alias = alias;
            // DisplayIndex is always overwritten, to -1 when the caller passes none.
            dataSource.DisplayIndex = displayIndex;
            it.DataBindings.Add(bd);
        }

        /// <summary>
        /// Binds several property pairs of one control to one XObject, replacing existing bindings
        /// on those properties. Only pairs marked IsConvertible get the converter handlers, and the
        /// converter, reference control, alias and display index are shared by all pairs.
        /// </summary>
        internal static void AddBindings<T>(this T it, XObject dataSource, List<ExpressionPair<T>> list, IParseProvider paramConverter = null, bool isReferenceControl = false, string alias = null, int displayIndex = -1) where T : Control
        {
            if (list == null || list.Count <= 0) return;

            foreach (var ep in list)
            {
                var dataMember = BizBinding.GetPropertyName<XObject>(ep.DataMember);
                var propName = BizBinding.GetPropertyName<T>(ep.PropertyName);

                // Removing first keeps one binding per property; DataBindings.Add would throw for
                // a property that is already bound.
                if (it.DataBindings[propName] != null)
                    it.DataBindings.Remove(it.DataBindings[propName]);

                var bd = new Binding(propName, dataSource, dataMember);
                if (ep.IsConvertible)
                {
                    if (paramConverter != null) dataSource.Converter = paramConverter;
                    bd.LinkEvents(dataSource.Converter);
                }
                if (ep.UseTooltip)
                    it.ShowToolTipWithRange(ep.PropertyName);

                it.DataBindings.Add(bd);
            }
            if (isReferenceControl && dataSource != null)
                dataSource.ReferenceControl = it;

            if (dataSource.Alias == null && alias != null) dataSource.Alias = alias;
            dataSource.DisplayIndex = displayIndex;
        }
        /// <summary>
        /// Like the overload above but never sets the reference control, and takes the display
        /// index from the control's TabIndex.
        /// </summary>
        internal static void AddBindings<T>(this T it, XObject dataSource, List<ExpressionPair<T>> list, IParseProvider paramConverter, string alias) where T : Control
        {
            if (list == null || list.Count <= 0) return;

            foreach (var ep in list)
            {
                var dataMember = BizBinding.GetPropertyName<XObject>(ep.DataMember);
                var propName = BizBinding.GetPropertyName<T>(ep.PropertyName);

                if (it.DataBindings[propName] != null)
                    it.DataBindings.Remove(it.DataBindings[propName]);

                var bd = new Binding(propName, dataSource, dataMember);
                if (ep.IsConvertible)
                {
                    if (paramConverter != null) dataSource.Converter = paramConverter;
                    bd.LinkEvents(dataSource.Converter);
                }
                if (ep.UseTooltip)
                    it.ShowToolTipWithRange(ep.PropertyName);

                it.DataBindings.Add(bd);
            }

            if (dataSource.Alias == null && alias != null) dataSource.Alias = alias;
            dataSource.DisplayIndex = it.TabIndex;
        }
        
        /// <summary>
        /// Replaces any binding on the property and always links the Format and Parse handlers.
        /// With a null converter Format passes values through and Parse falls back to the type's
        /// TypeDescriptor converter.
        /// </summary>
        internal static void AddBinding2<T>(this T it, XObject dataSource, Expression<Func<T, object>> getPropertyName, Expression<Func<XObject, object>> getDataMember, IParseProvider converter = null) where T : Control
        {
            var dataMember = BizBinding.GetPropertyName<XObject>(getDataMember);
            var propName = BizBinding.GetPropertyName<T>(getPropertyName);

            if (it.DataBindings[propName] != null)
                it.DataBindings.Remove(it.DataBindings[propName]);

            var bd = new Binding(propName, dataSource, dataMember);
            bd.LinkEvents(converter);
            it.DataBindings.Add(bd);
        }

        /// <summary>
        /// Unlike the replacing helpers, this keeps an existing binding and returns, and it also
        /// does nothing for a null data source. Its Format and Parse handlers are inline copies of
        /// LinkEvents without the object-type skip in Format.
        /// </summary>
        internal static void AddBindingWithEvents(this Control it, string propertyName, XObject dataSource, string dataMember, IParseProvider converter = null, bool useLink = false, string alias = null, int displayIndex = -1, bool useTooltip = false)
        {
            if (it.DataBindings[propertyName] != null)
                return;
            if (dataSource == null)
                return;
            var bd = new Binding(propertyName, dataSource, dataMember);
            if (useLink)
                dataSource.ReferenceControl = it;
            if (useTooltip)
                it.ShowToolTipWithRange(propertyName);
            bd.Format += (ss, ee) =>
            {
                if (converter == null) return;
                ee.Value = converter.FormatHandler(ee.Value);
            };
            // Leaves the value alone when it already has Parameter's type. Otherwise it converts,
            // and on failure keeps Parameter. With Parameter 5 (int), text "12" becomes 12, while
            // "abc" makes the converter throw, nv stays DBNull and the value falls back to 5.
            bd.Parse += (ss, ee) =>
            {
                var tBind = ss as Binding;
                if (tBind == null) return;
                var src = tBind.DataSource as XObject;
                if (src == null) return;
                var oldVal = src.Parameter.GetType();
                var newVal = ee.Value.GetType();
                if (newVal == oldVal) return;
                var nv = (object)DBNull.Value;
                if (converter != null)
                {
                    nv = converter.ParseHandler(ee.Value);
                }
                else if (oldVal != typeof(DBNull))
                {
                    var converterType = TypeDescriptor.GetConverter(src.Parameter.GetType());
                    if (converterType != null)
                    {
                        try
                        {
                            nv = converterType.ConvertFrom(ee.Value);
                        }
                        catch { }
                    }
                }
                else
                {
                    // Parameter holds DBNull, so there is no type to convert to and the raw
                    // control value is stored.
                    nv = ee.Value;
                }
                ee.Value = nv == DBNull.Value ? src.Parameter : nv;
            };

            // Alias is overwritten even when null is passed, unlike AddBindingsAlter, which keeps
            // an existing alias.
            dataSource.Alias = alias;
            // A binding without a converter (a back colour) keeps the one the value's own binding
            // set, so values compare and list by their text (an address, not its array).
            if (converter != null) dataSource.Converter = converter;
            dataSource.DisplayIndex = displayIndex;
            it.DataBindings.Add(bd);
        }
        /// <summary>
        /// Lambda form of the helper above, forwarding every option unchanged.
        /// </summary>
        internal static void AddBindingWithEvents<T>(this T it, Expression<Func<T, object>> propExpr, XObject dataSource, Expression<Func<XObject, object>> dataExpr, IParseProvider converter = null, bool useLink = false, string alias = null, int displayIndex = -1, bool useTooltip = false) where T : Control
        {
            var propertyName = BizBinding.GetPropertyName(propExpr);
            var dataMember = BizBinding.GetPropertyName(dataExpr);
            it.AddBindingWithEvents(propertyName, dataSource, dataMember, converter, useLink, alias, displayIndex, useTooltip);
        }
        /// <summary>
        /// Builds a dotted property path from a lambda: c =&gt; c.Size.Width yields "Size.Width". A
        /// Convert node, added when a value-type property is boxed to object, is unwrapped first.
        /// </summary>
        internal static string GetPropertyName<TPropertySource>(Expression<Func<TPropertySource, object>> expression)
        {
            LambdaExpression le = expression;
            MemberExpression me;
            if (le.Body is UnaryExpression)
            {
                var ue = le.Body as UnaryExpression;
                me = ue.Operand as MemberExpression;
            }
            else
            {
                me = le.Body as MemberExpression;
            }

            string name = null;
            while (true)
            {
                // Walks from the outermost member inward, prefixing each property name. The walk
                // stops at a field or at the parameter, so a field as the outermost member returns
                // null.
                if (me != null)
                {
                    var pi = me.Member as PropertyInfo;
                    if (pi == null)
                        break;

                    if (name == null) name = pi.Name; else name = $"{pi.Name}.{name}";
                    me = me.Expression as MemberExpression;
                    continue;
                }
                else
                {
                    break;
                }
            }
            return name;
        }
        /// <summary>
        /// Binds to any source type with optional converter handlers and no XObject handling; an
        /// already bound property is left as it is.
        /// </summary>
        internal static void AddBindingSimple<TCtrl, TSrc>(this TCtrl it, Expression<Func<TCtrl, object>> propExpr, TSrc dataSource, Expression<Func<TSrc, object>> dataExpr, IParseProvider converter = null) where TCtrl : Control
        {
            var propertyName = BizBinding.GetPropertyName(propExpr);
            var dataMember = BizBinding.GetPropertyName(dataExpr);
            if (it.DataBindings[propertyName] != null)
                return;
            var bd = new Binding(propertyName, dataSource, dataMember);
            if (converter != null) bd.Format += (ss, ee) => ee.Value = converter.FormatHandler(ee.Value);
            if (converter != null) bd.Parse += (ss, ee) => ee.Value = converter.ParseHandler(ee.Value);
            it.DataBindings.Add(bd);
        }
        internal static DataGridViewColumn GetColumn<T>(this DataGridViewColumnCollection it, Expression<Func<T, object>> expr) => it.GetColumn(BizBinding.GetPropertyName(expr));
        /// <summary>
        /// Finds the first column whose DataPropertyName equals the path, returning null for a null
        /// collection or no match.
        /// </summary>
        internal static DataGridViewColumn GetColumn(this DataGridViewColumnCollection it, string propName) => it?.OfType<DataGridViewColumn>().FirstOrDefault(f => f.DataPropertyName == propName);


        /// <summary>
        /// Binds one control property to the XObject's Parameter, using the control itself as
        /// reference control and no alias, through the list overload below.
        /// </summary>
        internal static void AddBindings<T>(this XObject dataSource, Expression<Func<T, object>> propertyName, T ctrl, IParseProvider paramConverter = null) where T : Control
        {
            if (propertyName == null) return;

            var list = new List<ExpressionPair<T>>()
                {
                    new ExpressionPair<T>(propertyName, xo => xo.Parameter, true),
                };

            dataSource.AddBindings(list, ctrl, ctrl, null, paramConverter);
        }
        /// <summary>
        /// Wraps a format function in a Provider, with null as its second argument, and binds the
        /// property to Parameter through it.
        /// </summary>
        internal static void AddBindings<T, TValue, TDisplay>(this XObject dataSource, Expression<Func<T, object>> propertyName, T ctrl, Func<TValue, TDisplay> format) where T : Control
        {
            if (propertyName == null) return;

            var list = new List<ExpressionPair<T>>()
                {
                    new ExpressionPair<T>(propertyName, xo => xo.Parameter, true),
                };

            var paramConverter = new Provider<TValue, TDisplay>(format, null);

            dataSource.AddBindings(list, ctrl, ctrl, null, paramConverter);
        }

        /// <summary>
        /// Control-first form that forwards to the XObject-first overload with the arguments
        /// reordered.
        /// </summary>
        internal static void AddBindings<T>(this T it, XObject dataSource, List<ExpressionPair<T>> list, Control ctrlRef, string alias, IParseProvider paramConverter = null) where T : Control
            => dataSource.AddBindings(list, it, ctrlRef, alias, paramConverter);

        /// <summary>
        /// Like the control-first AddBindings, but it returns early on a null control, empty list
        /// or null source. Afterwards it always sets target, reference control, alias and display
        /// indices, so null arguments clear earlier values.
        /// </summary>
        internal static void AddBindings<T>(this XObject dataSource, List<ExpressionPair<T>> list, T ctrl, Control ctrlRef, string alias = null, IParseProvider paramConverter = null, int[] indice = null) where T : Control
        {
            if (ctrl == null) return;

            if (list == null || list.Count <= 0) return;

            if (dataSource == null) return;

            foreach (var ep in list)
            {
                var dataMember = BizBinding.GetPropertyName<XObject>(ep.DataMember);
                var propName = BizBinding.GetPropertyName<T>(ep.PropertyName);

                if (ctrl.DataBindings[propName] != null)
                    ctrl.DataBindings.Remove(ctrl.DataBindings[propName]);

                var bd = new Binding(propName, dataSource, dataMember);
                if (ep.IsConvertible)
                {
                    if (paramConverter != null) dataSource.Converter = paramConverter;
                    bd.LinkEvents(dataSource.Converter);
                }

                if (ep.UseTooltip)
                    ctrl.ShowToolTipWithRange(ep.PropertyName);

                ctrl.DataBindings.Add(bd);
            }
            dataSource.TargetControl = ctrl;
            dataSource.ReferenceControl = ctrlRef;
            dataSource.Alias = alias;
            dataSource.DisplayIndice = indice;
        }

        /// <summary>
        /// Adds the converter-based Format and Parse handlers shared by the replacing binding
        /// helpers. Format shows a value through converter.FormatHandler, and Parse turns control
        /// input back into a value of Parameter's type.
        /// </summary>
        private static void LinkEvents(this Binding binding, IParseProvider converter)
        {
            binding.Format += (ss, ee) =>
            {
                // A property of type object (a combo's SelectedValue) takes the value itself, as
                // .NET's binding passes it there; Mono's would pass the display text, which
                // matches no item of the list.
                if (converter == null || ee.DesiredType == typeof(object)) return;
                ee.Value = converter.FormatHandler(ee.Value);
            };
            binding.Parse += (ss, ee) =>
            {
                var tBind = ss as Binding;
                if (tBind == null) return;
                var src = tBind.DataSource as XObject;
                if (src == null) return;
                var oldVal = src.Parameter.GetType();
                var newVal = ee.Value.GetType();
                // Same rule as in AddBindingWithEvents: matching types pass through, and a failed
                // conversion keeps the current Parameter. The try also covers a type with no
                // usable converter.
                if (newVal == oldVal) return;
                var nv = (object)DBNull.Value;
                if (converter != null)
                {
                    nv = converter.ParseHandler(ee.Value);
                }
                else if (oldVal != typeof(DBNull))
                {
                    try
                    {
                        nv = TypeDescriptor.GetConverter(oldVal).ConvertFrom(ee.Value);
                    }
                    catch { }
                }
                else
                {
                    nv = ee.Value;
                }
                ee.Value = nv == DBNull.Value ? src.Parameter : nv;
            };
        }
        #endregion

        #region DataGridView 에서 XObject 객체를 이용함

        /// <summary>
        /// Lets a grid show XObject cell values with each object's BackColor. The selection colour
        /// is blended with it at 50 so selected rows still show the object's colour.
        /// </summary>
        internal static void AddEventCellFormatting_XObject(this DataGridView it)
        {
            if (it == null) return;

            it.CellFormatting += (ss, ee) =>
            {
                var obj = ee.Value as XObject;
                if (obj == null) return;
                // Styles are only changed when the colour differs, so repeated formatting of an
                // already coloured cell does no blending again.
                if (ee.CellStyle.BackColor != obj.BackColor)
                {
                    ee.CellStyle.BackColor = obj.BackColor;
                    ee.CellStyle.SelectionBackColor = ee.CellStyle.SelectionBackColor.BlendWith(obj.BackColor, 50);
                }
            };
        }

        /// <summary>
        /// Keeps the XObject as the cell value and writes the parsed input into its Parameter.
        /// ParsingApplied stops the grid's own conversion, and the row is invalidated so its
        /// formatting, such as back colour, repaints.
        /// </summary>
        internal static void AddEventCellParsing_XObject(this DataGridView it)
        {
            if (it == null) return;

            it.CellParsing += (ss, ee) =>
            {
                var dgv = it[ee.ColumnIndex, ee.RowIndex];
                var obj = dgv.Value as XObject;
                if (obj == null) return;
                var newVal = obj.Converter?.ParseHandler(ee.Value);
                // Null or DBNull from the converter, or a throwing setter, leaves Parameter
                // unchanged, while the cell still keeps its XObject.
                if (newVal != DBNull.Value && newVal != null)
                {
                    try
                    {
                        obj.Parameter = newVal;
                    }
                    catch { }
                }

                ee.Value = obj;
                ee.ParsingApplied = true;
                it.InvalidateRow(ee.RowIndex);
            };
            it.RaiseCellParsingUnderMono();
        }

        /// <summary>
        /// Mono's DataGridView commits typed text through its own conversion and never raises
        /// CellParsing. There the grid's CellParsing runs from what Mono raises on a commit
        /// (CellValidating after its conversion, DataError after a failed one), and a parsed value
        /// is stored and the edit ended as on .NET. On .NET nothing is attached.
        /// </summary>
        internal static void RaiseCellParsingUnderMono(this DataGridView it)
        {
            // The Mono.Runtime type only exists when running on Mono, so on .NET this returns
            // before attaching handlers.
            if (Type.GetType("Mono.Runtime") == null) return;
            it.CellValidating += (ss, ee) => ee.Cancel = CommitParsedUnderMono(it);
            it.DataError += (ss, ee) => CommitParsedUnderMono(it);
        }

        /// <summary>
        /// Raises the grid's CellParsing for the cell being edited by invoking the protected
        /// OnCellParsing through reflection. When a handler applied parsing, it stores the value,
        /// ends the edit and returns true, which the CellValidating handler writes to Cancel.
        /// </summary>
        private static bool CommitParsedUnderMono(DataGridView it)
        {
            if (!it.IsCurrentCellInEditMode) return false;
            var cell = it.CurrentCell;
            var args = new DataGridViewCellParsingEventArgs(cell.RowIndex, cell.ColumnIndex, cell.EditedFormattedValue, cell.ValueType, cell.InheritedStyle);
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            typeof(DataGridView).GetMethod("OnCellParsing", flags).Invoke(it, new object[] { args });
            // Unparsed text is left to Mono's own conversion, as .NET leaves it to its own.
            if (!args.ParsingApplied) return false;
            // The edit is cancelled before the value is stored, so the stored parsed value is not
            // replaced by the edited text when the edit ends.
            it.CancelEdit();
            cell.Value = args.Value;
            // OnCellEndEdit is raised by hand because CancelEdit ended the edit without the grid's
            // usual end-of-edit notification to CellEndEdit subscribers.
            typeof(DataGridView).GetMethod("OnCellEndEdit", flags).Invoke(it, new object[] { new DataGridViewCellEventArgs(cell.ColumnIndex, cell.RowIndex) });
            return true;
        }
        #endregion
    }
}
