/*
 * Draws a vertical minimap with an up arrow, a down arrow and a middle track, where colored
 * markers and a translucent selection band are laid out by row index. The owner pushes state in
 * through UpdateMinimap (row total, visible window start and length, selected row, marker list).
 * User input comes back only as SelectionChanged deltas: -1 or +1 for arrow clicks, and the row
 * difference while the band is dragged. Mouse handlers keep ArrowState flags for each part plus
 * _isOver/_isDown/_isPressed, and OnPaint reads them to pick colors. Every vertical position uses
 * one tick size: the track height divided by _totalCount.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Media;

namespace LanvoNix.Presentation
{
    [ToolboxItem(false)]
    [DesignerCategory("code")]
    public class UserMinimap : Control
    {
        /// <summary>
        /// Minimum marker height in pixels; thinner markers are inflated around their center to
        /// this height.
        /// </summary>
        private static readonly float TickSize = 2f;
        private static readonly Color DefaultActiveColor = Color.FromArgb(0, 157, 217);
        private static readonly Color DefaultActiveOverlayColor = Color.FromArgb(0, 114, 159);
        /// <summary>
        /// Over means the pointer is on the part, Down means the button is held with the pointer on
        /// it, and Pressed means the press started on it and is still held. As flags, Down can be
        /// cleared when the pointer drags off while Pressed stays set.
        /// </summary>
        [Flags]
        private enum ArrowState
        {
            None = 0,

            Over = 1,
            Down = 2,
            Pressed = 4,
        }
        /// <summary>
        /// Top arrow area: full width, one system scroll-bar arrow high, at the top edge.
        /// </summary>
        protected Rectangle GetTopRectangle()
        {
            return new Rectangle(0, 0, this.Width, SystemInformation.VerticalScrollBarArrowHeight);
        }
        /// <summary>
        /// Track between the arrows, with BottomMargin reserved below the bottom arrow. With arrow
        /// height 17, Height 234 and BottomMargin 0, the track starts at Y 17 and is 200 px tall.
        /// </summary>
        protected Rectangle GetMiddleRectangle()
        {
            return new Rectangle(0, SystemInformation.VerticalScrollBarArrowHeight, this.Width, this.Height - this.BottomMargin - SystemInformation.VerticalScrollBarArrowHeight * 2);
        }
        /// <summary>
        /// The bottom arrow sits directly above BottomMargin.
        /// </summary>
        protected Rectangle GetBottomRectangle()
        {
            return new Rectangle(0, this.Height - this.BottomMargin - SystemInformation.VerticalScrollBarArrowHeight, this.Width, SystemInformation.VerticalScrollBarArrowHeight);
        }
        /// <summary>
        /// With a 200 px track and _totalCount 100 the tick is 2 px, so _location 10 and
        /// _countDisplay 25 give a band starting 20 px below the track top and 50 px tall.
        /// </summary>
        protected RectangleF GetSelectionRectangle()
        {
            Rectangle rMiddle = this.GetMiddleRectangle();
            float __tickSize = ((float)rMiddle.Height) / this._totalCount;

            return new RectangleF(rMiddle.Left, rMiddle.Top + this._location * __tickSize, rMiddle.Width, this._countDisplay * __tickSize);
        }
        #region 멤버 변수
        /// <summary>
        /// Number of rows the track represents; the track height is divided by it to get the tick
        /// size.
        /// </summary>
        private int _totalCount;
        /// <summary>
        /// Highlighted row, or null for none.
        /// </summary>
        private int? _idxSelected;
        /// <summary>
        /// First row of the visible window, drawn as the top of the band.
        /// </summary>
        private int _location;
        /// <summary>
        /// Number of rows in the visible window, which is the band height in ticks.
        /// </summary>
        private int _countDisplay;
        private List<UserMinimapMarker> _markerList;
        /// <summary>
        /// Row under the pointer at the previous drag step; drag deltas are computed from it.
        /// </summary>
        private int _locationLast;
        /// <summary>
        /// _isOver is true while the pointer is inside the control, _isDown while a band press is
        /// held inside the control, and _isPressed while a band drag is in progress.
        /// </summary>
        private bool _isOver, _isDown, _isPressed;

        /// <summary>
        /// False while the control is too short for both arrows; OnPaint, OnMouseDown and OnMouseUp
        /// then return early.
        /// </summary>
        private bool _canOperate = true;
        private ArrowState _arrowTop = ArrowState.None;
        private ArrowState _arrowBottom = ArrowState.None;
        private ArrowState _arrowCenter = ArrowState.None;

        #endregion

        #region 공개 속성
        /// <summary>
        /// Pixels left empty below the bottom arrow; this reduces the track height, and GetIndex
        /// uses it too.
        /// </summary>
        public int BottomMargin { get; set; }
        #endregion

        #region 생성자
        public UserMinimap()
        {
            this._idxSelected = null;
            this._location = 0;
            this._countDisplay = 0;
            this._markerList = new List<UserMinimapMarker>();
            this.BottomMargin = 0;

            SetStyle(ControlStyles.UserPaint
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.ResizeRedraw
                | ControlStyles.DoubleBuffer
                , true);
        }
        #endregion

        #region 이벤트

        /// <summary>
        /// Carries only relative movements, never absolute rows; the control itself does not change
        /// _location when it raises this event.
        /// </summary>
        public event EventHandler<IndexEventArgs> SelectionChanged;
        #endregion

        #region 페인팅
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            // When the control is too short, nothing beyond base painting happens, not even the
            // Clear.
            if (!this._canOperate) return;
            int height = SystemInformation.VerticalScrollBarArrowHeight;

            pe.Graphics.Clear(this.BackColor);

            if (this._totalCount < 0) return;
            if (this._markerList == null) return;

            // HasFlag with Over | Down is true only when both bits are set, so hover plus press
            // gets the darker overlay color; either bit alone gives the active color.
            Color clrTop =
                _arrowTop.HasFlag(ArrowState.Over | ArrowState.Down) ? DefaultActiveOverlayColor :
                _arrowTop.HasFlag(ArrowState.Down) ? DefaultActiveColor :
                _arrowTop.HasFlag(ArrowState.Over) ? DefaultActiveColor :
                SystemColors.ScrollBar;
            Color clrBtm =
                _arrowBottom.HasFlag(ArrowState.Over | ArrowState.Down) ? DefaultActiveOverlayColor :
                _arrowBottom.HasFlag(ArrowState.Down) ? DefaultActiveColor :
                _arrowBottom.HasFlag(ArrowState.Over) ? DefaultActiveColor :
                SystemColors.ScrollBar;
            // The band is semi-transparent gray, lighter while pressed and darker while hovered.
            Color clrCenter =
                _arrowCenter.HasFlag(ArrowState.Down) ? Color.FromArgb(192, Color.Silver) :
                _arrowCenter.HasFlag(ArrowState.Over) ? Color.FromArgb(192, Color.DarkGray) :
                Color.FromArgb(192, Color.Gray);

            // The triangles scale with the arrow height. With height 17 the gap is about 4.86, so
            // the up triangle has its tip at y ≈ 4.86 and a base about 9.7 wide at y ≈ 9.7; the
            // down triangle mirrors this above BottomMargin.
            float gapSize = height / 3.5f;
            PointF[] ptTop = new PointF[]
            {
                new PointF(this.Width / 2f + gapSize, gapSize*2),
                new PointF(this.Width / 2f - gapSize, gapSize*2),
                new PointF(this.Width / 2f, gapSize),
            };
            PointF[] ptBottom = new PointF[]
            {
                new PointF(this.Width / 2f                , this.Height - this.BottomMargin - gapSize  ),
                new PointF(this.Width / 2f + gapSize, this.Height - this.BottomMargin - gapSize * 2),
                new PointF(this.Width / 2f - gapSize, this.Height - this.BottomMargin - gapSize * 2),
            };

            // PixelOffsetMode is changed only for the arrows and restored before the markers and
            // band are drawn.
            var state_original = pe.Graphics.Save();
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            using (var b = new SolidBrush(clrTop))
            {
                pe.Graphics.FillPolygon(b, ptTop);
            }
            using (var b = new SolidBrush(clrBtm))
            {
                pe.Graphics.FillPolygon(b, ptBottom);
            }

            pe.Graphics.Restore(state_original);


            Rectangle rMiddle = this.GetMiddleRectangle();
            float __tickSize = ((float)rMiddle.Height) / this._totalCount;

            // The horizontal inset is one fifth of the width: a 20 px wide control gives a margin
            // of 4, so side markers are 8 px wide and center markers 12 px.
            int margin = (int)(rMiddle.Width / 5f);

            // Markers other than Center are drawn first in Left, Right, Whole order, then every
            // Center marker, so Center markers end up on top.
            foreach (var marker in this._markerList.OrderBy(f => f.Shape == UserMinimapMarker.ShapeType.Center ? 1 : 0).ThenBy(f => f.Shape))
            {
                // Transparent markers are skipped rather than drawn.
                if (marker.ForeColor == Color.Transparent) continue;

                RectangleF rMarker;
                switch (marker.Shape)
                {
                case UserMinimapMarker.ShapeType.Left:
                    rMarker = new RectangleF(rMiddle.Left, rMiddle.Top + marker.Index * __tickSize, margin * 2, __tickSize);
                    break;
                case UserMinimapMarker.ShapeType.Right:
                    // Right markers are placed by the track width, which lands on the right edge
                    // because the track starts at x 0.
                    rMarker = new RectangleF(rMiddle.Width - margin * 2, rMiddle.Top + marker.Index * __tickSize, margin * 2, __tickSize);
                    break;
                // Center, Whole and any other shape span the track width minus the margin on each
                // side.
                case UserMinimapMarker.ShapeType.Center:
                default:
                    rMarker = new RectangleF(rMiddle.Left, rMiddle.Top + marker.Index * __tickSize, rMiddle.Width, __tickSize);
                    rMarker.Inflate(-margin, 0f);
                    break;
                }
                // A tick of 0.5 px gives a marker inflated by 0.75 px above and below to 2 px,
                // still centered on its row.
                if (rMarker.Height < TickSize) rMarker.Inflate(0, (TickSize - rMarker.Height) / 2);

                using (var b = new SolidBrush(marker.ForeColor))
                {
                    pe.Graphics.FillRectangle(b, rMarker);
                }
            }

            // Painting also clamps state: a negative _location becomes 0, and _countDisplay is cut
            // so the band ends at the last row. For example, total 100, location 90 and count 25
            // give a count of 10.
            if ((this._location <= this._totalCount))
            {
                if (this._location < 0) this._location = 0;
                if (this._countDisplay > this._totalCount - this._location) this._countDisplay = this._totalCount - this._location;
                RectangleF rSelection = this.GetSelectionRectangle();
                rSelection.Inflate(-margin, 0f);

                using (var b = new SolidBrush(clrCenter))
                {
                    pe.Graphics.FillRectangle(b, rSelection.X, rSelection.Y, rSelection.Width, rSelection.Height);
                }
            }
            // The selected row gets a 2 px white line across the full track at the row's vertical
            // middle. It is drawn last, so it sits above the band and markers; out-of-range rows
            // are not drawn.
            if (this._idxSelected != null)
                if (0 <= this._idxSelected && this._idxSelected < this._totalCount)
                    using (var p = new Pen(Color.White, 2f))
                    {
                        RectangleF rTick = new RectangleF(rMiddle.Left, rMiddle.Top + this._idxSelected.Value * __tickSize, rMiddle.Width, __tickSize);
                        float y = (rTick.Top + rTick.Bottom) / 2;
                        pe.Graphics.DrawLine(p, rTick.Left, y, rTick.Right, y);
                    }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);

            this.Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            // Losing focus mid-drag drops the pressed look, while _isPressed and the arrow flags
            // stay until mouse up.
            this._isDown = false;

            base.OnLostFocus(e);

            this.Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            // _isOver controls whether UpdateArrowState_OnMouseMove tracks hover.
            this._isOver = true;

            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Hover bits are cleared before _isOver is reset; Down and Pressed stay, so a press
            // can continue outside the control.
            this.UpdateArrowState_OnMouseLeave();
            this._isOver = false;

            this.Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseMove(MouseEventArgs mevent)
        {
            // Hover and press flags are updated on every move, even when no drag is in progress.
            UpdateArrowState_OnMouseMove(mevent.Location);

            // _isPressed is set only when the press began on the selection band.
            if (this._isPressed)
            {
                if (!this.ClientRectangle.Contains(mevent.Location))
                {
                    if (this._isDown)
                    {
                        this._isDown = false;
                        this.Invalidate();
                    }
                }
                else
                {
                    if (!this._isDown)
                    {
                        this._isDown = true;
                        this.Invalidate();
                    }
                }

                // A drag reports the row change since the last move, not since the press: moving
                // from row 20 to row 23 raises +3 and stores 23. A zero delta is still raised.
                int before = this._locationLast;
                int now = this.GetIndex(mevent.Location.Y);
                this._locationLast = now;

                if (this.SelectionChanged != null) this.SelectionChanged(this, new IndexEventArgs(now - before));
            }

            this.Invalidate();
            base.OnMouseMove(mevent);
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
            if (!this._canOperate) return;

            // Clicking takes focus so that OnLostFocus can later end the pressed look.
            this.Focus();

            if (mevent.Button == MouseButtons.Left)
            {
                UpdateArrowState_OnMouseDown(mevent.Location);

                // Both bits must be set, and UpdateArrowState_OnMouseDown sets them together only
                // when the press lands inside the selection band.
                if (_arrowCenter.HasFlag(ArrowState.Down | ArrowState.Pressed))
                {
                    // Drag baseline: later moves report deltas relative to this row.
                    this._locationLast = this.GetIndex(mevent.Location.Y);

                    this._isDown = true;
                    this._isPressed = true;
                    this.Invalidate();
                }
            }
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            if (!this._canOperate) return;

            // Click events are raised only if the press was on the band and the release is inside
            // the control.
            if (this._isDown)
            {
                if (this.ClientRectangle.Contains(mevent.Location))
                {
                    this.OnClick(mevent);
                    this.OnMouseClick(mevent);
                }
            }

            // Arrow steps fire on release, after the click events and before the flags are
            // cleared.
            this.UpdateArrowState_OnMouseUp();
            this._isDown = false;
            this._isPressed = false;
            this.Invalidate();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // Both arrows must fit: with arrow height 17, a height of 34 or less turns off
            // painting and press handling. BottomMargin is not counted here.
            this._canOperate = this.Height > SystemInformation.VerticalScrollBarArrowHeight * 2;

            base.OnSizeChanged(e);
        }

        private void UpdateArrowState_OnMouseUp()
        {
            // The top arrow raises -1 only if its Down bit is still set, meaning the pointer was
            // released over the arrow it pressed; dragging off and releasing cancels the step. The
            // bounds test uses the current _location, _countDisplay and _totalCount.
            if (0 <= this._location - 1 && this._location - this._countDisplay - 1 < this._totalCount)
                if (_arrowTop.HasFlag(ArrowState.Down))
                {
                    if (this.SelectionChanged != null) this.SelectionChanged(this, new IndexEventArgs(-1));
                    this.Invalidate();
                }

            // Same rule for the bottom arrow, with a +1 step.
            if (0 <= this._location + 1 && this._location - this._countDisplay + 1 < this._totalCount)
                if (_arrowBottom.HasFlag(ArrowState.Down))
                {
                    if (this.SelectionChanged != null) this.SelectionChanged(this, new IndexEventArgs(1));
                    this.Invalidate();
                }

            // Down and Pressed are cleared on all three parts, while Over bits stay for hover
            // coloring.
            this._arrowTop &= (~(ArrowState.Down | ArrowState.Pressed));
            this._arrowBottom &= (~(ArrowState.Down | ArrowState.Pressed));
            this._arrowCenter &= (~(ArrowState.Down | ArrowState.Pressed));
        }
        private void UpdateArrowState_OnMouseLeave()
        {
            this._arrowTop &= (~(ArrowState.Over));
            this._arrowBottom &= (~(ArrowState.Over));
            this._arrowCenter &= (~(ArrowState.Over));
        }
        /// <summary>
        /// First, only the part that owns the current press (checked top, bottom, band, in that
        /// order) has its Down bit follow whether the pointer is inside its rectangle. Then, while
        /// the pointer is over the control, at most one part carries Over, chosen in the same
        /// order; otherwise all Over bits are cleared. Invalidate is called once, and only if some
        /// bit changed.
        /// </summary>
        private void UpdateArrowState_OnMouseMove(Point loc)
        {
            bool invalidate = false;
            if (this._arrowTop.HasFlag(ArrowState.Pressed))
            {
                if (!this.GetTopRectangle().Contains(loc))
                {
                    if (this._arrowTop.HasFlag(ArrowState.Down))
                    {
                        this._arrowTop &= (~(ArrowState.Down));
                        invalidate = true;
                    }
                }
                else
                {
                    if (!this._arrowTop.HasFlag(ArrowState.Down))
                    {
                        this._arrowTop |= ArrowState.Down;
                        invalidate = true;
                    }
                }
            }
            else if (this._arrowBottom.HasFlag(ArrowState.Pressed))
            {
                if (!this.GetBottomRectangle().Contains(loc))
                {
                    if (this._arrowBottom.HasFlag(ArrowState.Down))
                    {
                        this._arrowBottom &= (~(ArrowState.Down));
                        invalidate = true;
                    }
                }
                else
                {
                    if (!this._arrowBottom.HasFlag(ArrowState.Down))
                    {
                        this._arrowBottom |= ArrowState.Down;
                        invalidate = true;
                    }
                }
            }
            else if (this._arrowCenter.HasFlag(ArrowState.Pressed))
            {
                if (!this.GetSelectionRectangle().Contains(loc))
                {
                    if (this._arrowCenter.HasFlag(ArrowState.Down))
                    {
                        this._arrowCenter &= (~(ArrowState.Down));
                        invalidate = true;
                    }
                }
                else
                {
                    if (!this._arrowCenter.HasFlag(ArrowState.Down))
                    {
                        this._arrowCenter |= ArrowState.Down;
                        invalidate = true;
                    }
                }
            }

            if (this._isOver)
            {
                if (GetTopRectangle().Contains(loc))
                {
                    if (!this._arrowTop.HasFlag(ArrowState.Over))
                    {
                        this._arrowTop |= ArrowState.Over;
                        invalidate = true;
                    }
                    if (this._arrowBottom.HasFlag(ArrowState.Over))
                    {
                        this._arrowBottom &= (~(ArrowState.Over));
                        invalidate = true;
                    }
                    if (this._arrowCenter.HasFlag(ArrowState.Over))
                    {
                        this._arrowCenter &= (~(ArrowState.Over));
                        invalidate = true;
                    }
                }
                else
                if (GetBottomRectangle().Contains(loc))
                {
                    if (!this._arrowBottom.HasFlag(ArrowState.Over))
                    {
                        this._arrowBottom |= ArrowState.Over;
                        invalidate = true;
                    }
                    if (this._arrowCenter.HasFlag(ArrowState.Over))
                    {
                        this._arrowCenter &= (~(ArrowState.Over));
                        invalidate = true;
                    }
                    if (this._arrowTop.HasFlag(ArrowState.Over))
                    {
                        this._arrowTop &= (~(ArrowState.Over));
                        invalidate = true;
                    }
                }
                else
                if (GetSelectionRectangle().Contains(loc))
                {
                    if (!this._arrowCenter.HasFlag(ArrowState.Over))
                    {
                        this._arrowCenter |= ArrowState.Over;
                        invalidate = true;
                    }
                    if (this._arrowTop.HasFlag(ArrowState.Over))
                    {
                        this._arrowTop &= (~(ArrowState.Over));
                        invalidate = true;
                    }
                    if (this._arrowBottom.HasFlag(ArrowState.Over))
                    {
                        this._arrowBottom &= (~(ArrowState.Over));
                        invalidate = true;
                    }
                }
                else
                {
                    if (this._arrowTop.HasFlag(ArrowState.Over))
                    {
                        this._arrowTop &= (~(ArrowState.Over));
                        invalidate = true;
                    }
                    if (this._arrowBottom.HasFlag(ArrowState.Over))
                    {
                        this._arrowBottom &= (~(ArrowState.Over));
                        invalidate = true;
                    }
                    if (this._arrowCenter.HasFlag(ArrowState.Over))
                    {
                        this._arrowCenter &= (~(ArrowState.Over));
                        invalidate = true;
                    }
                }
            }
            else
            {
                if (this._arrowTop.HasFlag(ArrowState.Over))
                {
                    this._arrowTop &= (~(ArrowState.Over));
                    invalidate = true;
                }
                if (this._arrowBottom.HasFlag(ArrowState.Over))
                {
                    this._arrowBottom &= (~(ArrowState.Over));
                    invalidate = true;
                }
                if (this._arrowCenter.HasFlag(ArrowState.Over))
                {
                    this._arrowCenter &= (~(ArrowState.Over));
                    invalidate = true;
                }
            }
            if (invalidate) this.Invalidate();
        }
        /// <summary>
        /// The first matching area wins; a press in the track outside the band sets nothing, so it
        /// neither steps nor drags.
        /// </summary>
        private void UpdateArrowState_OnMouseDown(Point loc)
        {
            if (this.GetTopRectangle().Contains(loc))
            {
                this._arrowTop |= ArrowState.Down | ArrowState.Pressed;
                this.Invalidate();
            }
            else
            if (this.GetBottomRectangle().Contains(loc))
            {
                this._arrowBottom |= ArrowState.Down | ArrowState.Pressed;
                this.Invalidate();
            }
            else
            if (this.GetSelectionRectangle().Contains(loc))
            {
                this._arrowCenter |= ArrowState.Down | ArrowState.Pressed;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Converts a client Y to a row using the same tick size as painting. With arrow height 17,
        /// Height 234, BottomMargin 0 and 100 rows, the tick is 2 and Y 57 maps to floor(40 / 2) =
        /// 20. Points above the track give negative rows, and there is no upper clamp.
        /// </summary>
        private int GetIndex(int locationY)
        {
            var height = SystemInformation.VerticalScrollBarArrowHeight;

            if (this._totalCount < 0) return -1;
            if (this._markerList == null) return -1;

            float tickSize = ((float)(this.Height - 2 * height - this.BottomMargin)) / this._totalCount;
            float value = (locationY - height) / tickSize;
            int intValue = (int)Math.Floor(value);

            return intValue;
        }
        /// <summary>
        /// Updates only the selection: a null index is ignored, so this overload cannot clear the
        /// selection, and it repaints only when the index changes.
        /// </summary>
        public void UpdateMinimap(int? index)
        {
            if (index != null && index != this._idxSelected)
            {
                this._idxSelected = index;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Applies all state at once and repaints only if something changed. The total is applied
        /// first so the location is clamped against the new total: total 100, count 25 and location
        /// 90 give 75. A count larger than the total drives the location negative and then to 0; a
        /// null total, list or index keeps the current value.
        /// </summary>
        public void UpdateMinimap(int location, int count, int? index = null, int? total = null, List<UserMinimapMarker> newList = null)
        {
            bool invalidated = false;

            if (total != null && total != this._totalCount)
            {
                this._totalCount = total.Value;
                invalidated = true;
            }

            if (location > this._totalCount - count) location = this._totalCount - count;
            if (location < 0) location = 0;

            if (this._location != location)
            {
                this._location = location;
                invalidated = true;
            }

            if (this._countDisplay != count)
            {
                this._countDisplay = count;
                invalidated = true;
            }

            // SequenceEqual compares markers with Equals, which UserMinimapMarker does not
            // override, so a list holding the same instances in the same order is treated as
            // unchanged even if those markers were edited.
            if (newList != null && !newList.SequenceEqual(this._markerList))
            {
                this._markerList = newList;
                invalidated = true;
            }

            if (index != null && index != this._idxSelected)
            {
                this._idxSelected = index.Value;
                invalidated = true;
            }

            if (!invalidated) return;

            this.Invalidate();
        }
        #endregion
    }

    /// <summary>
    /// Marker for one row of the minimap: Index uses the same units as the minimap's row total, a
    /// Transparent ForeColor hides it, and Shape picks the horizontal placement.
    /// </summary>
    public class UserMinimapMarker
    {
        public enum ShapeType
        {
            Left,
            Center,
            Right,
            /// <summary>
            /// Whole is drawn like Center but sorted before Center markers.
            /// </summary>
            Whole,
        }

        public int Index { get; set; }
        public Color ForeColor { get; set; }
        public ShapeType Shape { get; set; }

        public UserMinimapMarker(int index, Color color, ShapeType shape)
        {
            this.Index = index;
            this.ForeColor = color;
            this.Shape = shape;
        }
    }
}
