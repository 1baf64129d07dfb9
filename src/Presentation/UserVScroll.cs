/*
 * Draws a thin vertical strip that maps every row of a list onto its height, with up and down
 * arrows at the ends, colored row markers and a translucent thumb for the visible window. The
 * owner pushes state through UpdateMinimap or UpdateFromDataGridView, which store the total, first
 * visible row, visible count and markers; painting and hit testing derive all geometry from those
 * fields. Input never moves the thumb here: arrow releases, track clicks, wheel offsets and thumb
 * drags only raise SelectionChanged with a relative row step, and the thumb moves when the owner
 * calls UpdateMinimap again. Mouse handlers keep hover and press flags per part, which OnPaint
 * reads to pick colors.
 */
namespace LanvoNix.Presentation
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// One colored tick in the strip: Index is a row position on the same scale as the total row
    /// count, and Shape picks which horizontal band of the track it fills. Equality and hash use
    /// all three values, so the SequenceEqual in UpdateMinimap treats two lists holding the same
    /// markers as unchanged even when they are different objects.
    /// </summary>
    public class UserVScrollMarker : IEquatable<UserVScrollMarker>

    {

        public enum ShapeType

        {

            Left,

            Center,

            Right,

            Whole

        }

        public int Index { get; set; }

        public Color ForeColor { get; set; }

        public ShapeType Shape { get; set; }

        public UserVScrollMarker(int index, Color color, ShapeType shape)

        {

            Index = index;

            ForeColor = color;

            Shape = shape;

        }

        /// <summary>
        /// Combines the same three fields that Equals compares, so markers that are equal also hash
        /// alike.
        /// </summary>
        public override int GetHashCode()

        {

            int hash = 29;

            hash = hash * 31 + Index.GetHashCode();

            hash = hash * 31 + ForeColor.GetHashCode();

            hash = hash * 31 + Shape.GetHashCode();



            return hash;

        }

        /// <summary>
        /// A null argument is never equal; otherwise Index, ForeColor and Shape must all match.
        /// </summary>
        public bool Equals(UserVScrollMarker other)

        {

            if (other == null) return false;



            if (Index != other.Index) return false;

            if (ForeColor != other.ForeColor) return false;

            if (Shape != other.Shape) return false;



            return true;

        }

    }

    [ToolboxItem(false)]

    [DesignerCategory("code")]

    public class UserVScroll : Control

    {

        /// <summary>
        /// Minimum marker height in pixels; rows thinner than this are grown to it so they stay
        /// visible when many rows share the track.
        /// </summary>
        private static readonly float TickSize = 2f;

        private static readonly Color DefaultActiveColor = Color.FromArgb(0, 157, 217);

        /// <summary>
        /// Used when the pointer is over an arrow while the button is down; DefaultActiveColor
        /// covers hover alone or press alone.
        /// </summary>
        private static readonly Color DefaultActiveOverlayColor = Color.FromArgb(0, 114, 159);



        /// <summary>
        /// Per-part flags: Over while the pointer hovers the part, Down and Pressed set together
        /// when the left button goes down on it; release clears Down and Pressed but leaves Over.
        /// </summary>
        [Flags]

        enum ArrowState

        {

            None = 0,



            Over = 1 << 0,

            Down = 1 << 1,

            Pressed = 1 << 2

        }



        /// <summary>
        /// False when the control is too short to hold both arrows plus a track; painting and
        /// clicks are then skipped. Set in OnSizeChanged.
        /// </summary>
        bool _canOperate = true;

        ArrowState _arrowTop = ArrowState.None;

        ArrowState _arrowBottom = ArrowState.None;

        ArrowState _arrowCenter = ArrowState.None;



        /// <summary>
        /// Row-scale state supplied by UpdateMinimap: total rows, first visible row and number of
        /// visible rows. Every shape divides by _totalCount, which starts at 0, so only arrows show
        /// until a positive total arrives.
        /// </summary>
        int _totalCount;

        int _location;

        int _countDisplay;

        /// <summary>
        /// Painted in list order, so later markers cover earlier ones. UpdateMinimap replaces it by
        /// reference.
        /// </summary>
        List<UserVScrollMarker> _markerList;

        /// <summary>
        /// Row under the pointer at the last drag step; OnMouseMove reports the difference from it.
        /// </summary>
        int _locationLast;

        /// <summary>
        /// Set while the pointer is inside the control; hover highlighting only happens while it is
        /// true.
        /// </summary>
        bool _isOver;

        /// <summary>
        /// During a thumb drag, true while the pointer is inside the client area; it decides
        /// whether the release counts as a click.
        /// </summary>
        bool _isDown;

        /// <summary>
        /// True from a press on the thumb until release; only then does mouse movement raise drag
        /// steps.
        /// </summary>
        bool _isPressed;

        public UserVScroll()

        {

            _location = 0;

            _countDisplay = 0;

            _markerList = new List<UserVScrollMarker>();

            BottomMargin = 0;



            // ResizeRedraw is needed because every shape depends on Width and Height; all drawing
            // happens in OnPaint into a double buffer.
            SetStyle(ControlStyles.UserPaint |

                ControlStyles.ResizeRedraw |

                ControlStyles.AllPaintingInWmPaint |

                ControlStyles.DoubleBuffer, true);



            SetStyle(ControlStyles.ContainerControl |

                ControlStyles.UserMouse, true);



            SetStyle(ControlStyles.Selectable, false);

        }

        /// <summary>
        /// Draws in layers: background, the two arrow triangles, markers, then the thumb on top.
        /// Each early return stops at a layer, so with zero rows only the arrows appear.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)

        {

            base.OnPaint(pe);

            // Returns before the background is cleared, so nothing of this control's own drawing
            // appears.
            if (!_canOperate) return;



            int sysArrowHeight = SystemInformation.VerticalScrollBarArrowHeight;



            pe.Graphics.Clear(BackColor);

            if (_totalCount < 0) return;

            if (_markerList == null) return;



            // HasFlag with a combined mask is true only when both bits are set, so
            // hover-while-pressed must be tested before the single-flag cases.
            Color topArrowColor = _arrowTop.HasFlag(ArrowState.Over | ArrowState.Down) ? DefaultActiveOverlayColor :

               _arrowTop.HasFlag(ArrowState.Down) ? DefaultActiveColor :

               _arrowTop.HasFlag(ArrowState.Over) ? DefaultActiveColor :

               SystemColors.ScrollBar;



            Color bottomArrowColor = _arrowBottom.HasFlag(ArrowState.Over | ArrowState.Down) ? DefaultActiveOverlayColor :

               _arrowBottom.HasFlag(ArrowState.Down) ? DefaultActiveColor :

               _arrowBottom.HasFlag(ArrowState.Over) ? DefaultActiveColor :

               SystemColors.ScrollBar;



            // The thumb keeps alpha 192 in every state so markers show through; it goes from Gray
            // to DarkGray on hover and Silver when pressed, getting lighter.
            Color centerArrowColor = _arrowCenter.HasFlag(ArrowState.Down) ? Color.FromArgb(192, Color.Silver) :

                _arrowCenter.HasFlag(ArrowState.Over) ? Color.FromArgb(192, Color.DarkGray) :

                Color.FromArgb(192, Color.Gray);



            // Triangle size follows the system arrow height: with 17 px, arrowLength is about
            // 4.86, so the up arrow has its tip at y≈4.86 and a base about 9.7 px wide at y≈9.71,
            // centered horizontally. The down arrow mirrors it above BottomMargin.
            var arrowLength = sysArrowHeight / 3.5f;

            var topArrow = new PointF[]

            {

                new PointF(Width / 2f + arrowLength, arrowLength * 2),

                new PointF(Width / 2f - arrowLength, arrowLength * 2),

                new PointF(Width / 2f, arrowLength),

            };



            var bottomArrow = new PointF[]

            {

                new PointF(Width / 2f, Height - BottomMargin - arrowLength),

                new PointF(Width / 2f + arrowLength, Height - BottomMargin - arrowLength * 2),

                new PointF(Width / 2f - arrowLength, Height - BottomMargin - arrowLength * 2),

            };



            // The half-pixel offset applies only to the arrows; Save and Restore keep it away from
            // markers and thumb.
            var state = pe.Graphics.Save();

            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;



            using (var fill = new SolidBrush(topArrowColor))

                pe.Graphics.FillPolygon(fill, topArrow);



            using (var fill = new SolidBrush(bottomArrowColor))

                pe.Graphics.FillPolygon(fill, bottomArrow);



            pe.Graphics.Restore(state);

            // Arrows are drawn even for an empty list, but markers and thumb need a row scale.
            if (_totalCount == 0) return;



            // Each row gets the track height divided by the total: a 300 px track with 1000 rows
            // gives 0.3 px per row. markerOffset is a fifth of the width, 3 px on a 17 px-wide
            // control, and sets the band widths below.
            var middleRect = GetMiddleRectangle();

            // _totalCount is positive here, since painting stops above when there are no rows.
            var eachItemHeight = 1f * middleRect.Height / _totalCount;

            var markerOffset = (int)(middleRect.Width / 5f);



            foreach (var marker in _markerList)

            {

                // Markers in Color.Transparent take no space and are skipped.
                if (marker.ForeColor == Color.Transparent) continue;



                var itemRectangle = RectangleF.Empty;



                switch (marker.Shape)

                {

                    // Left band: from the left edge, twice markerOffset wide (6 px in the
                    // example), marker.Index rows below the track top.
                    case UserVScrollMarker.ShapeType.Left:

                        itemRectangle = new RectangleF(middleRect.Left,

                            middleRect.Top + marker.Index * eachItemHeight,

                            markerOffset * 2,

                            eachItemHeight);

                        break;



                    case UserVScrollMarker.ShapeType.Right:

                        // Right band: same width against the right edge; the track's Left is zero,
                        // so Width minus the band width is its left side.
                        itemRectangle = new RectangleF(middleRect.Width - markerOffset * 2,

                            middleRect.Top + marker.Index * eachItemHeight,

                            markerOffset * 2,

                            eachItemHeight);

                        break;



                    case UserVScrollMarker.ShapeType.Center:

                        itemRectangle = new RectangleF(middleRect.Left,

                            middleRect.Top + marker.Index * eachItemHeight,

                            middleRect.Width,

                            eachItemHeight);



                        // Center band spans the width less markerOffset on each side, so it
                        // overlaps both side bands (3 to 14 px on a 17 px control).
                        itemRectangle.Inflate(-markerOffset, 0);

                        break;



                    // Shapes other than Left, Right and Center get no rectangle and are not drawn.
                    default:

                        continue;

                }



                // Grows thin rows evenly up and down: a 0.3 px row is inflated by 0.85 on each
                // side to 2 px, staying centered on its row.
                if (itemRectangle.Height < TickSize) itemRectangle.Inflate(0, (TickSize - itemRectangle.Height) / 2);

                using (var fill = new SolidBrush(marker.ForeColor))

                    pe.Graphics.FillRectangle(fill, itemRectangle);



            }



            // These clamps write back into the fields. A first row beyond the total leaves the
            // thumb undrawn; a negative one is reset to 0 and kept.
            if (_location > _totalCount) { return; }

            if (_location < 0) { _location = 0; }



            // Trims the visible count so the thumb stops at the last row: location 95, total 100,
            // count 20 stores count 5. The trimmed value persists, and arrow stepping and GetLower
            // read it.
            if (_countDisplay > _totalCount - _location) _countDisplay = _totalCount - _location;



            var selRect = GetSelectionRectangle();

            // Narrows the thumb by markerOffset on each side, matching Center markers.
            selRect.Inflate(-markerOffset, 0);





            using (var fill = new SolidBrush(centerArrowColor))

                pe.Graphics.FillRectangle(fill,

                    selRect.X, selRect.Y, selRect.Width, selRect.Height);

        }

        protected override void OnGotFocus(EventArgs e)

        {

            base.OnGotFocus(e);

            Invalidate();

        }

        /// <summary>
        /// Losing focus ends the inside-while-pressed state, so a later release does not raise
        /// Click.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)

        {

            _isDown = false;

            base.OnLostFocus(e);

            Invalidate();

        }

        protected override void OnMouseEnter(EventArgs e)

        {

            _isOver = true;

            base.OnMouseEnter(e);

        }       

        /// <summary>
        /// Hover flags are cleared before _isOver drops, so no part stays highlighted after the
        /// pointer leaves.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)

        {

            UpdateArrowState_OnMouseLeave();

            _isOver = false;

            Invalidate();

            base.OnMouseLeave(e);

        }

        /// <summary>
        /// Hover and press flags are updated first; then, during a thumb drag, movement becomes a
        /// row step.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)

        {

            UpdateArrowState_OnMouseMove(e.Location);

            if (_isPressed)

            {

                // Leaving the client area while dragging clears _isDown so releasing outside is no
                // click; coming back restores it. Drag steps continue either way.
                if (!this.ClientRectangle.Contains(e.Location))

                {

                    if (_isDown)

                    {

                        _isDown = false;

                        Invalidate();

                    }

                }

                else

                {

                    if (!_isDown)

                    {

                        _isDown = true;

                        Invalidate();

                    }

                }



                // Steps are relative: pressed at row 10 and moved to row 13 raises +3 and
                // remembers 13; moving within the same row raises 0. _location itself is untouched
                // until the owner calls UpdateMinimap.
                int prevIndex = _locationLast;

                int curIndex = GetIndex(e.Location.Y);

                _locationLast = curIndex;



                this.SelectionChanged?.Invoke(this, new IndexEventArgs(curIndex - prevIndex));

            }



            Invalidate();

            base.OnMouseMove(e);

        }

        protected override void OnMouseDown(MouseEventArgs e)

        {

            base.OnMouseDown(e);

            if (!_canOperate) return;



            // Focus is taken for any button before hit testing; only the left button goes on to
            // act.
            this.Focus();

            if (e.Button == MouseButtons.Left)

            {

                UpdateArrowState_OnMouseDown(e.Location);

                // Both bits are required; they are set together when UpdateArrowState_OnMouseDown
                // has just hit the thumb, and the drag then starts from the row under the pointer.
                if (_arrowCenter.HasFlag(ArrowState.Down | ArrowState.Pressed))

                {

                    _locationLast = GetIndex(e.Location.Y);

                    _isDown = true;

                    _isPressed = true;

                    Invalidate();

                }

            }

        }

        protected override void OnMouseUp(MouseEventArgs e)

        {

            base.OnMouseUp(e);

            if (!_canOperate) return;



            // _isDown is set only in the thumb drag paths, so only a press that began on the thumb
            // and ends inside the control raises Click and MouseClick.
            if (_isDown)

            {

                if (this.ClientRectangle.Contains(e.Location))

                {

                    this.OnClick(e);

                    this.OnMouseClick(e);

                }

            }



            // Arrow steps fire here on release, then all press state is cleared.
            UpdateArrowState_OnMouseUp();

            _isDown = false;

            _isPressed = false;

            Invalidate();

        }

        protected override void OnSizeChanged(EventArgs e)

        {

            // Needs more height than the two arrow bands: with 17 px arrows, 34 px or less
            // disables painting and clicks.
            _canOperate = Height > SystemInformation.VerticalScrollBarArrowHeight * 2;

            base.OnSizeChanged(e);

        }



        /// <summary>
        /// Raises a one-row step for an arrow still marked Down. The top test needs _location of at
        /// least 1, so no upward step comes from the first row; for the bottom, location 5, count
        /// 20, total 100 passes both tests and raises +1.
        /// </summary>
        private void UpdateArrowState_OnMouseUp()

        {

            if (_arrowTop.HasFlag(ArrowState.Down))

            {

                if (0 <= _location - 1 && _location - _countDisplay - 1 < _totalCount)

                {

                    this.SelectionChanged?.Invoke(this, new IndexEventArgs(-1));

                    Invalidate();

                }

            }



            if (_arrowBottom.HasFlag(ArrowState.Down))

            {

                if (0 <= _location + 1 && _location - _countDisplay + 1 < _totalCount)

                {

                    this.SelectionChanged?.Invoke(this, new IndexEventArgs(1));

                    Invalidate();

                }

            }



            // Ends any press on every part; Over is kept so hover colors survive the release.
            _arrowTop &= ~(ArrowState.Pressed | ArrowState.Down);

            _arrowBottom &= ~(ArrowState.Pressed | ArrowState.Down);

            _arrowCenter &= ~(ArrowState.Pressed | ArrowState.Down);

        }

        private void UpdateArrowState_OnMouseLeave()

        {

            _arrowTop &= ~ArrowState.Over;

            _arrowBottom &= ~ArrowState.Over;

            _arrowCenter &= ~ArrowState.Over;

        }

        private void UpdateArrowState_OnMouseMove(Point loc)

        {

            bool redraw = false;



            if (_arrowTop.HasFlag(ArrowState.Pressed))

            {

                if (!this.GetTopRectangle().Contains(loc))

                {

                    if (_arrowTop.HasFlag(ArrowState.Down))

                    {

                        // out arrow - do nothing

                    }

                    else

                    {

                        _arrowTop &= ~ArrowState.Down;

                        redraw = true;

                    }

                }

                else

                {

                    if (_arrowTop.HasFlag(ArrowState.Down))

                    {

                        _arrowTop |= ArrowState.Down;

                        redraw = true;

                    }

                    else

                    {

                        // no action - do nothing

                    }

                }

            }

            else if (_arrowBottom.HasFlag(ArrowState.Pressed))

            {

                if (!this.GetBottomRectangle().Contains(loc))

                {

                    if (_arrowBottom.HasFlag(ArrowState.Down))

                    {

                        // out arrow - do nothing

                    }

                    else

                    {

                        _arrowBottom &= ~ArrowState.Down;

                        redraw = true;

                    }

                }

                else

                {

                    if (_arrowBottom.HasFlag(ArrowState.Down))

                    {

                        _arrowBottom |= ArrowState.Down;

                        redraw = true;

                    }

                    else

                    {

                        // no action - do nothing

                    }

                }

            }

            else if (_arrowCenter.HasFlag(ArrowState.Pressed))

            {

                if (!this.GetSelectionRectangle().Contains(loc))

                {

                    if (_arrowCenter.HasFlag(ArrowState.Down))

                    {

                        // out arrow - do nothing

                    }

                    else

                    {

                        _arrowCenter &= ~ArrowState.Down;

                        redraw = true;

                    }

                }

                else

                {

                    if (_arrowCenter.HasFlag(ArrowState.Down))

                    {

                        _arrowCenter |= ArrowState.Down;

                        redraw = true;

                    }

                    else

                    {

                        // no action - do nothing

                    }

                }

            }



            // While the pointer is inside, the part under it, tested top, bottom, then thumb,
            // gains Over and the other two lose it; in the track outside the thumb, or outside the
            // control, every part loses it. redraw records whether any bit changed.
            if (_isOver)

            {

                if (this.GetTopRectangle().Contains(loc))

                {

                    if (!_arrowTop.HasFlag(ArrowState.Over))

                    {

                        _arrowTop |= ArrowState.Over;

                        redraw = true;

                    }



                    if (_arrowBottom.HasFlag(ArrowState.Over))

                    {

                        _arrowBottom &= ~ArrowState.Over;

                        redraw = true;

                    }



                    if (_arrowCenter.HasFlag(ArrowState.Over))

                    {

                        _arrowCenter &= ~ArrowState.Over;

                        redraw = true;

                    }

                }

                else if (this.GetBottomRectangle().Contains(loc))

                {

                    if (!_arrowBottom.HasFlag(ArrowState.Over))

                    {

                        _arrowBottom |= ArrowState.Over;

                        redraw = true;

                    }



                    if (_arrowCenter.HasFlag(ArrowState.Over))

                    {

                        _arrowCenter &= ~ArrowState.Over;

                        redraw = true;

                    }



                    if (_arrowTop.HasFlag(ArrowState.Over))

                    {

                        _arrowTop &= ~ArrowState.Over;

                        redraw = true;

                    }

                }

                else if (this.GetSelectionRectangle().Contains(loc))

                {

                    if (!_arrowCenter.HasFlag(ArrowState.Over))

                    {

                        _arrowCenter |= ArrowState.Over;

                        redraw = true;

                    }



                    if (_arrowTop.HasFlag(ArrowState.Over))

                    {

                        _arrowTop &= ~ArrowState.Over;

                        redraw = true;

                    }



                    if (_arrowBottom.HasFlag(ArrowState.Over))

                    {

                        _arrowBottom &= ~ArrowState.Over;

                        redraw = true;

                    }

                }

                else

                {

                    if (_arrowTop.HasFlag(ArrowState.Over))

                    {

                        _arrowTop &= ~ArrowState.Over;

                        redraw = true;

                    }



                    if (_arrowBottom.HasFlag(ArrowState.Over))

                    {

                        _arrowBottom &= ~ArrowState.Over;

                        redraw = true;

                    }



                    if (_arrowCenter.HasFlag(ArrowState.Over))

                    {

                        _arrowCenter &= ~ArrowState.Over;

                        redraw = true;

                    }

                }

            }

            else

            {

                if (_arrowTop.HasFlag(ArrowState.Over))

                {

                    _arrowTop &= ~ArrowState.Over;

                    redraw = true;

                }



                if (_arrowBottom.HasFlag(ArrowState.Over))

                {

                    _arrowBottom &= ~ArrowState.Over;

                    redraw = true;

                }



                if (_arrowCenter.HasFlag(ArrowState.Over))

                {

                    _arrowCenter &= ~ArrowState.Over;

                    redraw = true;

                }

            }



            // Repaints only when a flag actually changed.
            if (redraw) this.Invalidate();

        }

        /// <summary>
        /// Hit tests top arrow, bottom arrow, thumb, then the track above and below the thumb.
        /// Arrows and thumb are only marked pressed here and act on release or drag; track clicks
        /// page at once.
        /// </summary>
        private void UpdateArrowState_OnMouseDown(Point loc)

        {

            if (this.GetTopRectangle().Contains(loc))

            {

                _arrowTop |= ArrowState.Down | ArrowState.Pressed;

                Invalidate();

            }

            else if (this.GetBottomRectangle().Contains(loc))

            {

                _arrowBottom |= ArrowState.Down | ArrowState.Pressed;

                Invalidate();

            }

            else if (this.GetSelectionRectangle().Contains(loc))

            {

                _arrowCenter |= ArrowState.Down | ArrowState.Pressed;

                Invalidate();

            }

            else if (this.GetUpper().Contains(loc))

            {

                // Pages by the system wheel line count, with -1 replaced by the visible row count:
                // with 3 lines a click above the thumb raises -3; with -1 and 25 visible rows it
                // raises -25.
                int lineDelta = SystemInformation.MouseWheelScrollLines;

                if (lineDelta == -1)

                    lineDelta = _countDisplay;

                this.SelectionChanged?.Invoke(this, new IndexEventArgs(-lineDelta));

            }

            else if (this.GetLower().Contains(loc))

            {

                int lineDelta = SystemInformation.MouseWheelScrollLines;

                if (lineDelta == -1)

                    lineDelta = _countDisplay;

                this.SelectionChanged?.Invoke(this, new IndexEventArgs(+lineDelta));

            }

        }

        /// <summary>
        /// Maps a y coordinate to a row on the track scale: arrows 17 px, Height 351, no margin,
        /// 634 rows gives 0.5 px per row, so y=67 yields (67-17)/0.5 = row 100. Points above the
        /// track floor to negative rows.
        /// </summary>
        int GetIndex(int locationY)

        {

            int sysArrowHeight = SystemInformation.VerticalScrollBarArrowHeight;



            if (_totalCount < 0) return -1;

            if (_markerList == null) return -1;



            var itemHeight = 1f * (Height - 2 * sysArrowHeight - BottomMargin) / _totalCount;

            var floatIndex = (locationY - sysArrowHeight) / itemHeight;

            return (int)(Math.Floor(floatIndex));

        }



        /// <summary>
        /// total null keeps the current total. The location is clamped to 0 through total minus
        /// count, after any total update: total 100, count 20, location 95 becomes 80; if count
        /// exceeds total, location becomes 0. count is stored as given. Invalidates only when
        /// something changed.
        /// </summary>
        public void UpdateMinimap(int location, int count, int? total = null, List<UserVScrollMarker> newList = null)

        {

            bool redraw = false;



            if ((total != null) && (total.Value != _totalCount))

            {

                _totalCount = total.Value;

                redraw = true;

            }



            if (location > _totalCount - count) location = _totalCount - count;

            if (location < 0) location = 0;

            if (_location != location)

            {

                _location = location;

                redraw = true;

            }



            if (_countDisplay != count)

            {

                _countDisplay = count;

                redraw = true;

            }



            // Compares markers by value; a null list keeps the current markers. The caller's list
            // is stored itself, so later edits to it appear on the next paint without a change
            // check.
            if (newList != null && !newList.SequenceEqual(_markerList))

            {

                _markerList = newList;

                redraw = true;

            }



            if (redraw)

                Invalidate();

        }

        /// <summary>
        /// Only the sign of offset matters: any positive value steps down by the wheel line count,
        /// any negative one up, so -120 with 3 lines raises -3. Zero raises nothing; -1 lines
        /// becomes the visible row count.
        /// </summary>
        public void OffsetScroll(int offset)

        {

            int lineDelta = SystemInformation.MouseWheelScrollLines;

            if (lineDelta == -1)

                lineDelta = _countDisplay;

            if (offset == 0) return;

            offset = (offset > 0) ? lineDelta : -lineDelta;

            this.SelectionChanged?.Invoke(this, new IndexEventArgs(offset));

        }



        /// <summary>
        /// Derives all state from the grid, counting visible rows only. A null or empty grid leaves
        /// the current state untouched.
        /// </summary>
        public void UpdateFromDataGridView(DataGridView dv, Func<DataGridViewRow, int, UserVScrollMarker> getMarker = null)

        {

            if (dv == null) return;

            if (dv.RowCount <= 0) return;    

            var curList = dv.Rows.OfType<DataGridViewRow>().Where(f => f.Visible).ToList();



            // Converts the first displayed row to its position among visible rows; a negative grid
            // index becomes 0, and a row missing from the list gives -1, which UpdateMinimap
            // clamps to 0.
            var displayTop = dv.FirstDisplayedScrollingRowIndex < 0 ? 0 : curList.IndexOf(dv.Rows[dv.FirstDisplayedScrollingRowIndex]);

            // Passing true counts partly shown rows too.
            var displayCount = dv.DisplayedRowCount(true);

            var totalCount = curList.Count;



            List<UserVScrollMarker> markers = null;

            // The callback gets each visible row and its position in the visible list, the scale
            // markers are painted on; null results are dropped. Without a callback markers stays
            // null and the previous markers are kept.
            if (getMarker != null)

                markers = curList.Select(getMarker).Where(f => f != null).ToList();



            this.UpdateMinimap(displayTop, displayCount, totalCount, markers);
        }

        /// <summary>
        /// Each raise in this class passes a relative row step, negative up and positive down,
        /// never an absolute row.
        /// </summary>
        public event EventHandler<IndexEventArgs> SelectionChanged;

        /// <summary>
        /// Up-arrow hit area: full width, one system scroll-arrow height at the top.
        /// </summary>
        protected Rectangle GetTopRectangle()

        {

            return new Rectangle(0, 0,

                Width,

                SystemInformation.VerticalScrollBarArrowHeight);

        }

        /// <summary>
        /// Track between the arrow bands, shortened by BottomMargin; markers, thumb and GetIndex
        /// share this scale.
        /// </summary>
        protected Rectangle GetMiddleRectangle()

        {

            return new Rectangle(0, SystemInformation.VerticalScrollBarArrowHeight,

                 Width, Height - this.BottomMargin - (SystemInformation.VerticalScrollBarArrowHeight * 2));

        }

        /// <summary>
        /// The down arrow sits directly above BottomMargin, not at the control's bottom edge.
        /// </summary>
        protected Rectangle GetBottomRectangle()

        {

            return new Rectangle(0,

                Height - this.BottomMargin - SystemInformation.VerticalScrollBarArrowHeight,

                Width,

                SystemInformation.VerticalScrollBarArrowHeight);

        }

        /// <summary>
        /// With a track starting at 17 and 300 px high, total 100, location 20, count 10: 3 px per
        /// row, so the thumb runs from y 77 to 107.
        /// </summary>
        protected RectangleF GetSelectionRectangle()

        {

            var middle = GetMiddleRectangle();

            var unitY = 1f * middle.Height / this._totalCount;

            return new RectangleF(middle.Left,

                middle.Top + this._location * unitY,

                middle.Width,

                this._countDisplay * unitY);



        }

        /// <summary>
        /// Track from its top down to the thumb top, 17 to 77 in that example; clicks here page up.
        /// </summary>
        protected RectangleF GetUpper()

        {

            var middle = GetMiddleRectangle();

            var unitY = 1f * middle.Height / this._totalCount * this._location;

            return RectangleF.FromLTRB(

                middle.Left,

                middle.Top,

                middle.Right,

                middle.Top + unitY);

        }

        /// <summary>
        /// From the thumb bottom to the track bottom: 70 rows remain below, 210 px, so y 107 to
        /// 317; clicks here page down.
        /// </summary>
        protected RectangleF GetLower()

        {

            var middle = GetMiddleRectangle();

            var unitY = 1f * middle.Height / this._totalCount * (this._totalCount - this._countDisplay - this._location);

            return RectangleF.FromLTRB(

                middle.Left,

                middle.Bottom - unitY,

                middle.Right,

                middle.Bottom);



        }

        /// <summary>
        /// Pixels reserved below the down arrow; arrows, track and GetIndex all subtract it.
        /// Setting it does not repaint by itself.
        /// </summary>
        public int BottomMargin { get; set; }

    }

}
