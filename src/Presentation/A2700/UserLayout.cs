/*
 * Implements a WinForms control that draws a header bar with a title and a close box, and below it
 * a column of stacked areas, and lets the user select, navigate and edit those areas. The areas'
 * geometry is rebuilt lazily by UpdateInnerAreas when _needUpdate is set or an area is dirty,
 * always before painting. Mouse handlers share a small set of flags (_isDown, _isMove, _canDrag,
 * _isDrag, _closeAreaSelected, _capture) that carry state from press to move to release. Keyboard
 * handlers move the IsOver marker and its EditElement/EditDirection between areas and hand editing
 * to the external EditingControl. MoveNextControlIfAble moves that marker into a neighbouring
 * UserLayout in a list.
 */
namespace LanvoNix.Presentation.A2700 {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Windows.Forms;
    using LanvoNix.Native;

    [DefaultProperty("Text")]
    [DesignerCategory("code")]
    public class UserLayout : Control {
        #region Constant Members
        /// <summary>
        /// Win32 character message; ProcessKeyMessage watches for it so that a typed printable
        /// character starts an edit.
        /// </summary>
        private const Int32 WM_CHAR = 0x0102;
        /// <summary>
        /// Side length in pixels of the square close box placed at the right end of the header.
        /// </summary>
        private static readonly Int32 CLOSE_BOX_WIDTH = 16;
        /// <summary>
        /// Squared-distance thresholds follow: a header press must travel more than 10 px before a
        /// drag-and-drop starts.
        /// </summary>
        private static readonly Int32 RADIUS_DRAGGING = 10;
        /// <summary>
        /// A body press must travel more than 3 px before it becomes a rubber-band selection; for
        /// example dx=2, dy=2 gives 8, which is not above 9, so no move yet.
        /// </summary>
        private static readonly Int32 RADIUS_MOVING = 3;
        /// <summary>
        /// After keyboard navigation the mouse is ignored until it leaves a 20 px radius around the
        /// anchor recorded by SetMouseCapture, so a small jitter cannot override the keyboard
        /// choice.
        /// </summary>
        private static readonly Int32 RADIUS_CAPTURE_END = 20;
        private static readonly String EMPTY_TEXT = String.Empty;
        /// <summary>
        /// Drawn instead of ID and name for any area whose IsZero is true.
        /// </summary>
        private static readonly String INCOMING_TEXT = "INCOMING";
        private static readonly Color COLOR_BACK_LIGHT = Color.FromArgb(235, 240, 247);
        private static readonly Color COLOR_BACK_DARK = Color.FromArgb(197, 210, 229);
        #endregion
        #region Share Members
        /// <summary>
        /// Background for the element currently being edited; public so other code can use the same
        /// shade.
        /// </summary>
        public static readonly Color COLOR_BACK_EDIT = (Color.FromArgb(197, 210, 229)).BlendWith(Color.Blue, 5);
        /// <summary>
        /// Fill used for areas whose IsAvailable is false.
        /// </summary>
        private static readonly Color COLOR_BACK_INVALID = ((Color.Silver).BlendWith(Color.White, 50)).BlendWith(Color.Red, 10);
        #endregion
        #region Private Members
        /// <summary>
        /// True after keyboard navigation or editing; while true, mouse moves near _location are
        /// ignored and OnMouseLeave keeps the IsOver marker.
        /// </summary>
        private Boolean _capture = false;
        /// <summary>
        /// Set by a left press in the body; enables the rubber-band selection in OnMouseMove.
        /// </summary>
        private Boolean _isDown = false;
        /// <summary>
        /// Set once DoDragDrop has been started for the current press, so it starts only once.
        /// </summary>
        private Boolean _isDrag = false;
        private Boolean _isMove = false;
        /// <summary>
        /// Set by a left press on the header, or on the close box while some area is zero; allows
        /// dragging the whole control and changes how the header is painted.
        /// </summary>
        private Boolean _canDrag = false;
        private Boolean _headerAreaSelected = false;
        /// <summary>
        /// True while a left press that began on the close box is still pending; mouse moves are
        /// ignored and OnMouseUp decides whether to close.
        /// </summary>
        private Boolean _closeAreaSelected = false;
        /// <summary>
        /// Number of rows; the body is divided into 2 * _rowCount equal units, and each area covers
        /// Ratio units.
        /// </summary>
        private Int32 _rowCount = 10;
        private Int32 _headerHeight = 30;
        /// <summary>
        /// Lock taken around UpdateInnerAreas by both the paint and the invalidation paths.
        /// </summary>
        private Object _syncObject = new Object();
        private InnerAreaCollection _listArea = new InnerAreaCollection();
        private RectangleF _headerArea = RectangleF.Empty;
        private RectangleF _closeArea = RectangleF.Empty;
        /// <summary>
        /// When true, OnPaintHandler rebuilds the area geometry before drawing; set by size,
        /// header, row-count and selection changes.
        /// </summary>
        private Boolean _needUpdate = true;
        /// <summary>
        /// Mouse-down point, or the anchor recorded by SetMouseCapture; used for all distance
        /// thresholds and reset to Point.Empty on mouse up.
        /// </summary>
        private Point _location = Point.Empty;
        /// <summary>
        /// Snapshot of the areas that were selected at mouse down; with Ctrl held the rubber band
        /// leaves these alone.
        /// </summary>
        private List<InnerArea> _previousSelectedArea = new List<InnerArea>();
        /// <summary>
        /// Optional font for IDs and the zero-area text; FontID falls back to Font when this is
        /// null.
        /// </summary>
        private Font _fontID = null;
        #endregion

        public UserLayout()
            : base() {
            // UserPaint with AllPaintingInWmPaint and DoubleBuffer means all drawing happens in
            // OnPaint into a back buffer; ResizeRedraw repaints on every resize; Selectable lets
            // the control take focus for keyboard handling.
            SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.Selectable |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.DoubleBuffer,
                true);

            // Tab does not move focus onto this control; focus comes from clicks, hovering or
            // MoveNextControlIfAble.
            this.TabStop = false;
        }

        #region Events
        /// <summary>
        /// Raised directly by the Delete key handler; subscribers reach it through OnEndEdit.
        /// </summary>
        private event EventHandler<InnerAreaEndEditEventArgs> OnEndEditInner;
        /// <summary>
        /// Each handler is attached both to the EditingControl assigned at the time of subscribing
        /// and to the internal event, so it hears about both edits made by the editor and
        /// Delete-key clears. An EditingControl assigned after subscribing does not get the
        /// handler, so assign it first.
        /// </summary>
        public event EventHandler<InnerAreaEndEditEventArgs> OnEndEdit {
            add {
                if (this.EditingControl != null)
                    this.EditingControl.OnEndEdit += value;
                this.OnEndEditInner += value;
            }
            remove {
                if (this.EditingControl != null)
                    this.EditingControl.OnEndEdit -= value;
                this.OnEndEditInner -= value;
            }
        }
        /// <summary>
        /// Raised when horizontal navigation runs past the edge of the current area; a subscriber
        /// sets Handled on the args to stop the wrap-around inside this control.
        /// </summary>
        public event EventHandler<InnerAreaEventArgs> OnRequestNextControl;
        /// <summary>
        /// Raised just before the control disposes itself from a click on the close box.
        /// </summary>
        public event EventHandler OnDisposing;
        #endregion

        #region Override Handlers
        /// <summary>
        /// Reporting Tab and the arrow keys as input keys keeps them from being used for focus
        /// navigation, so they reach the key handlers here.
        /// </summary>
        protected override Boolean IsInputKey(Keys keyData) {
            switch (keyData) {
                case Keys.Tab:
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                    return true;
            }

            return base.IsInputKey(keyData);
        }
        /// <summary>
        /// When any area is marked dirty, the layout is rebuilt under the lock before the base
        /// handler runs, so that the following paint sees the new rectangles.
        /// </summary>
        protected override void OnInvalidated(InvalidateEventArgs e) {
            if (_listArea.Any(f => f.IsDirty)) {
                _needUpdate = false;
                lock (_syncObject) {
                    this.UpdateInnerAreas();
                }
                base.OnInvalidated(e);
            }
        }
        protected override void OnPaint(PaintEventArgs e) {
            OnPaintHandler(e);
            base.OnPaint(e);
        }
        /// <summary>
        /// With keyboard capture active the IsOver marker is kept when the pointer leaves, so the
        /// keyboard-selected area stays highlighted.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e) {
            if (!this._capture) {
                foreach (var innerArea in this.Area)
                    innerArea.IsOver = false;
            }

            this.Invalidate();
            base.OnMouseLeave(e);
        }
        protected override void OnMouseDown(MouseEventArgs mevent) {
            try {
                switch (mevent.Button) {
                    case MouseButtons.Left:
                        // A press inside the area being edited by this control's editor only
                        // refocuses the editor and skips the rest, though base.OnMouseDown still
                        // runs via finally; any other left press ends the edit first.
                        if (this.EditingControl != null && this.EditingControl.IsEditing) {
                            if (Object.ReferenceEquals(this.EditingControl.Target, this)) {
                                if (this.EditingControl.Current.CheckHitTest(mevent.Location)) {
                                    this.EditingControl.Focus();
                                    return;
                                }
                            }

                            this.EditingControl.EndEdit(false);
                            this.Invalidate();
                        }

                        // The press is classified into close box, header or body, which sets which
                        // of _closeAreaSelected, _headerAreaSelected, _canDrag and _isDown are
                        // true.
                        this._closeAreaSelected = _closeArea.Contains(mevent.Location);
                        if (this._closeAreaSelected) {
                            // While any area is zero the close box is not painted and cannot close
                            // the control, so a press there acts like a header press and can start
                            // a drag.
                            if (this.Area.Any(f => f.IsZero)) {
                                this._closeAreaSelected = false;
                                this._headerAreaSelected = true;
                                this._isDown = false;
                                this._canDrag = true;
                            } else {
                                this._headerAreaSelected = false;
                                this._isDown = false;
                                this._canDrag = false;
                            }
                        } else {
                            this._headerAreaSelected = this._headerArea.Contains(mevent.Location);
                            if (this._headerAreaSelected) {
                                this._isDown = false;
                                this._canDrag = true;
                            } else {
                                this._isDown = true;
                                this._canDrag = false;
                            }
                        }

                        this._isDrag = false;
                        this._isMove = false;
                        this._location = mevent.Location;
                        // Records which areas were already selected, for Ctrl rubber-band
                        // selection in OnMouseMove.
                        this._previousSelectedArea.AddRange(Area.Where(f => f.IsSelected));
                        this.Invalidate();
                        break;
                }

            } finally {
                base.OnMouseDown(mevent);
            }
        }

        /// <summary>
        /// Move handling order: editing and a pending close-box press stop everything; keyboard
        /// capture filters small moves; then hover hit-testing, rubber-band selection and header
        /// dragging follow.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs mevent) {
            if (this.EditingControl != null && this.EditingControl.IsEditing)
                return;

            if (this._closeAreaSelected)
                return;

            if (this._capture) {
                // Squared distance from the anchor compared with 20 squared (400), so no square
                // root is needed; for example dx=12, dy=15 gives 369 and the move is still
                // ignored.
                var x = (this._location.X - mevent.X);
                var y = (this._location.Y - mevent.Y);
                if (((x * x) + (y * y)) < (UserLayout.RADIUS_CAPTURE_END * UserLayout.RADIUS_CAPTURE_END)) {
                    return;
                }
                // Once the pointer leaves the radius, capture ends and the mouse drives hover
                // again until the next keyboard action.
                this._capture = false;
            }

            // Every move that passes the guards pulls keyboard focus to this control.
            this.Focus();
            {
                // Each area receives the pointer location for its own hit test, which is how hover
                // tracking follows the mouse.
                for (var i = 0; i < this.Area.Count; i++) {
                    var item = this.Area[i];
                    item.HitTestToOverlay(mevent.Location);
                }
            }

            if (this._isDown) {
                if (!this._isMove) {
                    var x = (this._location.X - mevent.X);
                    var y = (this._location.Y - mevent.Y);
                    // The first move beyond 3 px turns the press into a rubber-band move; from
                    // then on OnMouseClick and OnMouseDoubleClick ignore the gesture.
                    if (((x * x) + (y * y)) > (UserLayout.RADIUS_MOVING * UserLayout.RADIUS_MOVING)) {
                        this._isMove = true;
                    }
                } else {
                    // The union of two zero-size rectangles is the box spanned by the two points;
                    // for example (10,10) and (40,25) give X=10, Y=10, Width=30, Height=15.
                    var ur = Rectangle.Union(new Rectangle(this._location, Size.Empty), new Rectangle(mevent.Location, Size.Empty));
                    // Without Ctrl, the selection becomes exactly the areas touching the box; with
                    // Ctrl, areas selected before the press keep their state and only the others
                    // follow the box.
                    var shifted = Control.ModifierKeys.HasFlag(Keys.Control);
                    if (!shifted) {
                        foreach (var item in this.Area) {
                            item.IsSelected = item.Rect.IntersectsWith(ur);
                        }
                    } else {
                        foreach (var item in this.Area) {
                            if (this._previousSelectedArea.Contains(item)) {
                                // skip
                            } else {
                                item.IsSelected = item.Rect.IntersectsWith(ur);
                            }
                        }
                    }
                }
            }

            // A header press with the left button still held clears all selections and, past 10
            // px, starts a drag-and-drop that carries this control itself as its data.
            if (this._isDrag == false && this._canDrag && mevent.Button == MouseButtons.Left) {
                foreach (var item in this.Area)
                    item.IsSelected = false;

                var x = (this._location.X - mevent.X);
                var y = (this._location.Y - mevent.Y);
                if (((x * x) + (y * y)) > (UserLayout.RADIUS_DRAGGING * UserLayout.RADIUS_DRAGGING)) {
                    // DoDragDrop returns only when the drag operation ends; the flags after it
                    // stop a second drag during the same press.
                    DoDragDrop(this, DragDropEffects.All);
                    this._isDrag = true;
                    this._canDrag = false;
                }
            }

            this.Invalidate();
            base.OnMouseMove(mevent);
        }
        /// <summary>
        /// A close-box press closes the control only when it is released inside the box and no area
        /// is zero; any other release clears all press state.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs mevent) {
            if (this._closeAreaSelected) {
                if (this._closeArea.Contains(mevent.Location)) {
                    if (this.Area.All(f => !f.IsZero)) {
                        // Subscribers are notified before disposal; the return then skips the
                        // state reset and base.OnMouseUp because the control is gone.
                        if (OnDisposing != null)
                            OnDisposing(this, EventArgs.Empty);

                        base.Dispose();
                        return;
                    }
                }
            }

            this._closeAreaSelected = false;
            this._isDown = false;
            this._isMove = false;
            this._canDrag = false;
            this._isDrag = false;
            this._location = Point.Empty;
            // Empties the snapshot taken at mouse down so the next press starts fresh.
            this._previousSelectedArea.Clear();
            base.OnMouseUp(mevent);
            this.Invalidate();
        }
        /// <summary>
        /// After a rubber-band move or on the header, a click leaves the selection as it is;
        /// finally always refocuses the control.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs mevent) {
            try {
                if (this._isMove)
                    return;

                this._headerAreaSelected = this._headerArea.Contains(mevent.Location);
                if (this._headerAreaSelected)
                    return;

                switch (mevent.Button) {
                    case MouseButtons.Left:
                        var shifted = Control.ModifierKeys.HasFlag(Keys.Control);
                        // Plain left click selects only the area under the pointer, or nothing
                        // when the click is outside every area; Ctrl+click toggles only the area
                        // under the pointer.
                        if (!shifted) {
                            foreach (var item in this.Area) {
                                item.IsSelected = item.Rect.Contains(mevent.Location);
                            }
                        } else {
                            foreach (var item in this.Area.Where(f => f.Rect.Contains(mevent.Location))) {
                                item.IsSelected = !item.IsSelected;
                            }
                        }
                        break;
                    case MouseButtons.Right:
                        // A right click ends any edit; clicking an unselected area makes it the
                        // only selection, while clicking inside an existing selection keeps the
                        // whole set.
                        if (this.EditingControl != null && this.EditingControl.IsEditing) {
                            this.EditingControl.EndEdit(false);
                            this.Invalidate();
                        }

                        var area = this.Area.FirstOrDefault(f => f.Rect.Contains(mevent.Location));
                        if (area == null)
                            return;

                        if (!area.IsSelected) {
                            foreach (var item in this.Area)
                                item.IsSelected = Object.ReferenceEquals(item, area);
                        }
                        break;
                }
            } finally {
                base.OnMouseClick(mevent);
                this.Focus();
            }
        }
        /// <summary>
        /// A left double-click starts F2-style editing of the IsOver area, except after a header
        /// press or a rubber-band move.
        /// </summary>
        protected override void OnMouseDoubleClick(MouseEventArgs mevent) {
            try {
                if (this._canDrag)
                    return;

                if (this._isMove)
                    return;

                switch (mevent.Button) {
                    case MouseButtons.Left:
                        this.SetMouseCapture();
                        this.BeginEditWithF2();
                        break;
                    case MouseButtons.Right:
                        break;
                    default:
                        break;
                }
            } finally {
                base.OnMouseDoubleClick(mevent);
            }
        }
        /// <summary>
        /// Both size notifications mark the layout for rebuild; the ResizeRedraw style takes care
        /// of the repaint.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e) {
            this._needUpdate = true;
            base.OnSizeChanged(e);
        }
        protected override void OnResize(EventArgs e) {
            this._needUpdate = true;
            base.OnResize(e);
        }
        /// <summary>
        /// Losing focus cancels a pending close-box press so the box is drawn unpressed.
        /// </summary>
        protected override void OnLostFocus(EventArgs e) {
            this._closeAreaSelected = false;
            this.Invalidate();
            base.OnLostFocus(e);
        }
        /// <summary>
        /// A printable WM_CHAR starts keystroke editing and passes that character to the editor as
        /// its first text; control characters such as Backspace or Enter do not. The message still
        /// goes on to the base handler.
        /// </summary>
        protected override Boolean ProcessKeyMessage(ref Message m) {
            if (m.Msg == UserLayout.WM_CHAR) {
                var charCode = m.WParam.ToInt32();
                var c = Convert.ToChar(charCode);
                if (!Char.IsControl(c)) {
                    this.SetMouseCapture();
                    this.BeginEditWithKeyStroke(c);
                }
            }
            return base.ProcessKeyMessage(ref m);

        }
        protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData) {
            // Keys.ProcessKey is what arrives while an input method editor is composing, so
            // editing starts without sending a character and the editor receives the composed
            // text.
            if (((keyData & Keys.KeyCode) == Keys.ProcessKey)) {
                this.SetMouseCapture();
                this.BeginEditWithKeyStroke();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        protected override void OnKeyDown(KeyEventArgs e) {
            switch (e.KeyCode & Keys.KeyCode) {
                // F2 opens the editor with the cursor at the end of the existing text, while
                // Return opens it in keystroke mode with no initial text.
                case Keys.F2:
                    this.Focus();
                    this.SetMouseCapture();
                    this.BeginEditWithF2();
                    break;
                case Keys.Return:
                    this.Focus();
                    this.SetMouseCapture();
                    this.BeginEditWithKeyStroke();
                    break;
                // Delete clears the focused element of the IsOver area: on the right half of a
                // split area it clears the alternatives, otherwise ID or Name. For a Whole element
                // it clears ID and moves the focus element to ID. Zero areas are skipped.
                case Keys.Delete:
                    var current = Area.FirstOrDefault(f => f.IsOver);
                    if (current != null && !current.IsZero) {
                        if (current.IsSplit && current.EditDirection == InnerAreaDirectionType.Right) {
                            if (current.EditElement == InnerAreaElementType.ID) {
                                current.IDAlternative = null;
                            } else if (current.EditElement == InnerAreaElementType.Name) {
                                current.NameAlternative = String.Empty;
                            }
                        } else {
                            if (current.EditElement == InnerAreaElementType.ID) {
                                current.ID = null;
                            } else if (current.EditElement == InnerAreaElementType.Name) {
                                current.Name = String.Empty;
                            } else if (current.EditElement == InnerAreaElementType.Whole) {
                                current.ID = null;
                                current.EditElement = InnerAreaElementType.ID;
                            }
                        }

                        // Delete-key changes are reported through the same handlers as editor
                        // commits, with the changed area as argument.
                        if (this.OnEndEditInner != null)
                            this.OnEndEditInner.Invoke(this, new InnerAreaEndEditEventArgs(current));
                    }
                    this.Invalidate();
                    break;
                case Keys.V:
                    // Comparing ModifierKeys for equality requires Ctrl alone; Ctrl+Shift+V or
                    // Ctrl+Alt+V do nothing here.
                    if (Control.ModifierKeys != Keys.Control)
                        break;

                    // Non-text clipboard content becomes an empty string, so pasting then clears
                    // the name; only areas whose focus element is Name accept a paste, on the side
                    // given by the split direction.
                    var paste = Clipboard.GetData(DataFormats.Text) as String ?? String.Empty;
                    var current3 = Area.FirstOrDefault(f => f.IsOver && f.EditElement == InnerAreaElementType.Name);
                    if (current3 != null) {
                        if (current3.IsSplit && current3.EditDirection == InnerAreaDirectionType.Right) {
                            current3.NameAlternative = paste;
                        } else {
                            current3.Name = paste;
                        }
                        this.Invalidate();
                    }
                    break;
                case Keys.C:
                    if (Control.ModifierKeys != Keys.Control)
                        break;

                    String store;
                    var current4 = Area.FirstOrDefault(f => f.IsOver && f.EditElement == InnerAreaElementType.Name);
                    if (current4 != null) {
                        if (current4.IsSplit && current4.EditDirection == InnerAreaDirectionType.Right) {
                            store = current4.NameAlternative ?? String.Empty;
                        } else {
                            store = current4.Name ?? String.Empty;
                        }

                        // Only a name with visible characters is copied; an empty or whitespace
                        // name leaves the clipboard unchanged.
                        if (!String.IsNullOrWhiteSpace(store))
                            Clipboard.SetData(DataFormats.Text, store);
                    }
                    break;
            }
            base.OnKeyDown(e);
        }
        /// <summary>
        /// Arrow keys are handled at preview time, before OnKeyDown, and each one also takes focus
        /// first.
        /// </summary>
        protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e) {
            this.Focus();
            switch (e.KeyCode & Keys.KeyCode) {
                case Keys.Left:
                    this.OnPreviewKeyDownArrowLeftHandler();
                    break;
                case Keys.Right:
                    this.OnPreviewKeyDownArrowRightHandler();
                    break;
                case Keys.Up:
                    this.OnPreviewKeyDownArrowUpHandler();
                    break;
                case Keys.Down:
                    this.OnPreviewKeyDownArrowDownHandler();
                    break;
            }
            base.OnPreviewKeyDown(e);
        }

        /// <summary>
        /// Moves the IsOver marker to the previous area in collection order and carries the focus
        /// element and side over. A zero target gets Whole, leaving a zero area gives ID, entering
        /// a split area from an unsplit one starts on its left half, and the reverse gives None.
        /// For example Name on a split area moving to an unsplit one becomes Name with direction
        /// None.
        /// </summary>
        internal void OnPreviewKeyDownArrowUpHandler() {
            var current = Area.FirstOrDefault(f => f.IsOver);
            if (current == null)
                return;

            var index = Area.IndexOf(current);
            if (index < 0)
                return;

            var next = Area.ElementAtOrDefault(index - 1);
            if (next == null)
                return;

            // Anchoring the mouse here stops the next small mouse move from putting the marker
            // back under the pointer.
            this.SetMouseCapture();

            next.IsOver = true;
            current.IsOver = false;

            next.EditElement = current.EditElement;
            next.EditDirection = current.EditDirection;
            if (current.IsZero && !next.IsZero) {
                next.EditElement = InnerAreaElementType.ID;
            } else if (next.IsZero && !current.IsZero) {
                next.EditElement = InnerAreaElementType.Whole;
            }

            if (current.IsSplit && !next.IsSplit) {
                next.EditDirection = InnerAreaDirectionType.None;
            } else if (next.IsSplit && !current.IsSplit) {
                next.EditDirection = InnerAreaDirectionType.Left;
            }

            this.Invalidate();
        }
        /// <summary>
        /// Same transfer as the Up handler toward the next area, except that an unavailable area
        /// below blocks the move, so the marker never lands on the leftover or invalid area.
        /// </summary>
        internal void OnPreviewKeyDownArrowDownHandler() {
            var current = Area.FirstOrDefault(f => f.IsOver);
            if (current == null)
                return;

            var index = Area.IndexOf(current);
            if (index < 0)
                return;

            var next = Area.ElementAtOrDefault(index + 1);
            if (next == null)
                return;

            if (!next.IsAvailable)
                return;

            this.SetMouseCapture();

            next.IsOver = true;
            current.IsOver = false;

            next.EditElement = current.EditElement;
            next.EditDirection = current.EditDirection;
            if (current.IsZero && !next.IsZero) {
                next.EditElement = InnerAreaElementType.ID;
            } else if (next.IsZero && !current.IsZero) {
                next.EditElement = InnerAreaElementType.Whole;
            }

            if (current.IsSplit && !next.IsSplit) {
                next.EditDirection = InnerAreaDirectionType.None;
            } else if (next.IsSplit && !current.IsSplit) {
                next.EditDirection = InnerAreaDirectionType.Left;
            }

            this.Invalidate();
        }
        /// <summary>
        /// Walks backwards through elements: unsplit areas go Name to ID, then ask
        /// OnRequestNextControl and wrap to Name when nobody handles it. Split areas go Right.Name,
        /// Right.ID, Left.Name, Left.ID, then ask the neighbour or wrap to Right.Name. Zero areas
        /// only ask the neighbour.
        /// </summary>
        internal void OnPreviewKeyDownArrowLeftHandler() {
            var current = this.Area.FirstOrDefault(f => f.IsOver);
            if (current == null)
                return;

            this.SetMouseCapture();

            if (current.IsZero) {
                if (this.OnRequestNextControl != null) {
                    // WeightedIndex is the area's starting unit, letting the receiving control
                    // pick the area at the same vertical position.
                    var args = new InnerAreaEventArgs(InnerAreaEnteringType.FromRight, current.WeightedIndex);
                    this.OnRequestNextControl(this, args);
                }
            } else if (current.IsSplit == false) {
                if (current.EditElement == InnerAreaElementType.Name) {
                    current.EditElement = InnerAreaElementType.ID;
                } else if (current.EditElement == InnerAreaElementType.ID) {
                    Boolean handled = false;
                    if (this.OnRequestNextControl != null) {
                        var args = new InnerAreaEventArgs(InnerAreaEnteringType.FromRight, current.WeightedIndex);
                        this.OnRequestNextControl(this, args);
                        handled = args.Handled;
                    }
                    if (!handled)
                        current.EditElement = InnerAreaElementType.Name;
                }
            } else {
                if (current.EditElement == InnerAreaElementType.Name) {
                    current.EditElement = InnerAreaElementType.ID;
                } else if (current.EditElement == InnerAreaElementType.ID) {
                    if (current.EditDirection == InnerAreaDirectionType.Right) {
                        current.EditDirection = InnerAreaDirectionType.Left;
                        current.EditElement = InnerAreaElementType.Name;
                    } else if (current.EditDirection == InnerAreaDirectionType.Left) {
                        Boolean handled = false;
                        if (this.OnRequestNextControl != null) {
                            var args = new InnerAreaEventArgs(InnerAreaEnteringType.FromRight, current.WeightedIndex);
                            this.OnRequestNextControl(this, args);
                            handled = args.Handled;
                        }
                        if (!handled) {
                            current.EditDirection = InnerAreaDirectionType.Right;
                            current.EditElement = InnerAreaElementType.Name;
                        }
                    }
                }
            }

            this.Invalidate();
        }
        /// <summary>
        /// Mirror of the Left handler: unsplit areas go ID to Name, then ask the neighbour or wrap
        /// to ID; split areas go Left.ID, Left.Name, Right.ID, Right.Name, then ask or wrap to
        /// Left.ID.
        /// </summary>
        internal void OnPreviewKeyDownArrowRightHandler() {
            var current = this.Area.FirstOrDefault(f => f.IsOver);
            if (current == null)
                return;

            this.SetMouseCapture();

            if (current.IsZero) {
                if (this.OnRequestNextControl != null) {
                    var args = new InnerAreaEventArgs(InnerAreaEnteringType.FromLeft, current.WeightedIndex);
                    this.OnRequestNextControl(this, args);
                }
            } else if (current.IsSplit == false) {
                if (current.EditElement == InnerAreaElementType.ID) {
                    current.EditElement = InnerAreaElementType.Name;
                } else if (current.EditElement == InnerAreaElementType.Name) {
                    Boolean handled = false;
                    if (this.OnRequestNextControl != null) {
                        var args = new InnerAreaEventArgs(InnerAreaEnteringType.FromLeft, current.WeightedIndex);
                        this.OnRequestNextControl(this, args);
                        handled = args.Handled;
                    }
                    if (!handled)
                        current.EditElement = InnerAreaElementType.ID;
                }
            } else {
                if (current.EditElement == InnerAreaElementType.ID) {
                    current.EditElement = InnerAreaElementType.Name;
                } else if (current.EditElement == InnerAreaElementType.Name) {
                    if (current.EditDirection == InnerAreaDirectionType.Left) {
                        current.EditDirection = InnerAreaDirectionType.Right;
                        current.EditElement = InnerAreaElementType.ID;
                    } else if (current.EditDirection == InnerAreaDirectionType.Right) {
                        Boolean handled = false;
                        if (this.OnRequestNextControl != null) {
                            var args = new InnerAreaEventArgs(InnerAreaEnteringType.FromLeft, current.WeightedIndex);
                            this.OnRequestNextControl(this, args);
                            handled = args.Handled;
                        }
                        if (!handled) {
                            current.EditDirection = InnerAreaDirectionType.Left;
                            current.EditElement = InnerAreaElementType.ID;
                        }
                    }
                }
            }

            this.Invalidate();
        }
        #endregion
        #region General Handlers
        /// <summary>
        /// Paints in two passes inside a saved Graphics state: header, title and close box first,
        /// then every area with its fill, edit or focus highlight and text. Keyboard focus frames
        /// are drawn only when the application is active and this control has focus.
        /// </summary>
        private void OnPaintHandler(PaintEventArgs pe) {
            var isApplicationActivated = NativeMethods.ApplicationIsActivated();
            // The flag is cleared before rebuilding, so the layout is rebuilt once per change.
            if (this._needUpdate) {
                this._needUpdate = false;
                lock (this._syncObject) {
                    this.UpdateInnerAreas();
                }
            }

            var original = pe.Graphics.Save();
            pe.Graphics.Clear(this.BackColor);
            using (var sb = new SolidBrush(Color.Transparent)) {
                var backHeaderColor = COLOR_BACK_DARK;
                var dark = backHeaderColor.Adjust(-20, -20);
                // While a header press is active the header gets a 2 px darker frame by filling
                // the dark colour and then the inset normal colour over it.
                if (this._canDrag) {
                    sb.Color = dark;
                    pe.Graphics.FillRectangle(sb, this._headerArea);
                    sb.Color = backHeaderColor;
                    var back = this._headerArea;
                    back.Inflate(-2f, -2f);
                    pe.Graphics.FillRectangle(sb, back);
                } else {
                    sb.Color = backHeaderColor;
                    pe.Graphics.FillRectangle(sb, this._headerArea);
                }

                if (!String.IsNullOrWhiteSpace(this.Text)) {
                    // The title runs from the header's left edge up to the close box, inset 2 px
                    // on both sides, so it never draws under the X.
                    var rect = RectangleF.FromLTRB(this._headerArea.Left, this._headerArea.Top, this._closeArea.Left, this._headerArea.Bottom);
                    rect.Inflate(-2f, 0);

                    sb.Color = this.ForeColor;
                    using (var sf = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center }) {
                        pe.Graphics.DrawString(this.Text, this.Font, sb, rect, sf);
                    }
                }

                // The close box is drawn only when no area is zero, matching the rule used by
                // OnMouseUp; a pending press lightens it.
                if (this.Area.All(f => !f.IsZero)) {

                    using (var sf = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center }) {
                        sb.Color = backHeaderColor;
                        if (this._closeAreaSelected)
                            sb.Color = sb.Color.Lighten(20);
                        pe.Graphics.FillRectangle(sb, this._closeArea);

                        sb.Color = this.ForeColor;
                        using (var font = new Font(this.Font.FontFamily, this.Font.Size)) {
                            pe.Graphics.DrawString("X", font, sb, this._closeArea, sf);
                        }
                    }
                }
            }


            // Names wrap across lines, while IDs and the zero-area text stay on one unpadded line.
            var tff1 = TextFormatFlags.NoPrefix | TextFormatFlags.TextBoxControl | TextFormatFlags.WordBreak;
            var tff2 = TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine | TextFormatFlags.TextBoxControl | TextFormatFlags.NoPadding;
            using (var sb = new SolidBrush(Color.Transparent)) {
                foreach (var innerArea in this.Area) {
                    // Base fill is the light colour, blended halfway toward the dark one for
                    // selected areas; "over" is a darker shade used for the keyboard focus frame.
                    var fore = COLOR_BACK_LIGHT;
                    if (innerArea.IsSelected)
                        fore = fore.BlendWith(COLOR_BACK_DARK, 50);
                    var over = fore.Adjust(-20, -20);

                    var invalid = COLOR_BACK_INVALID;
                    if (!innerArea.IsAvailable) {
                        var rout = innerArea.Rect;
                        rout.Inflate(-1f, -1f);

                        sb.Color = invalid;
                        pe.Graphics.FillRectangle(sb, rout);
                    } else if (innerArea.IsSplit) {
                        var rectLeft = innerArea.RectLeft;
                        rectLeft.Inflate(-1f, -1f);
                        if (innerArea.IsEditing && innerArea.EditDirection == InnerAreaDirectionType.Left) {
                            sb.Color = fore;
                            pe.Graphics.FillRectangle(sb, rectLeft);

                            // Intersecting with the element's rectangle limits the highlight to
                            // the ID or Name part of the half; any other element yields an empty
                            // rectangle and nothing is highlighted.
                            if (innerArea.EditElement == InnerAreaElementType.ID) rectLeft.Intersect(innerArea.RectLeftID);
                            else if (innerArea.EditElement == InnerAreaElementType.Name) rectLeft.Intersect(innerArea.RectLeftName);
                            else rectLeft = RectangleF.Empty;

                            sb.Color = COLOR_BACK_EDIT;
                            pe.Graphics.FillRectangle(sb, rectLeft);
                        } else if ((isApplicationActivated && this.Focused && innerArea.IsOver && innerArea.EditDirection == InnerAreaDirectionType.Left)) {
                            sb.Color = fore;
                            pe.Graphics.FillRectangle(sb, rectLeft);

                            if (innerArea.EditElement == InnerAreaElementType.ID) rectLeft.Intersect(innerArea.RectLeftID);
                            else if (innerArea.EditElement == InnerAreaElementType.Name) rectLeft.Intersect(innerArea.RectLeftName);
                            else rectLeft = RectangleF.Empty;

                            // The focus frame is 2 px wide: the element rectangle is filled with
                            // the darker shade and its 2 px inset is refilled with the base
                            // colour.
                            sb.Color = over;
                            pe.Graphics.FillRectangle(sb, rectLeft);

                            rectLeft.Inflate(-2f, -2f);
                            sb.Color = fore;
                            pe.Graphics.FillRectangle(sb, rectLeft);
                        } else {
                            sb.Color = fore;
                            pe.Graphics.FillRectangle(sb, rectLeft);
                        }

                        var rectRight = innerArea.RectRight;
                        rectRight.Inflate(-1f, -1f);
                        if (innerArea.IsEditing && innerArea.EditDirection == InnerAreaDirectionType.Right) {
                            sb.Color = fore;
                            pe.Graphics.FillRectangle(sb, rectRight);

                            if (innerArea.EditElement == InnerAreaElementType.ID) rectRight.Intersect(innerArea.RectRightID);
                            else if (innerArea.EditElement == InnerAreaElementType.Name) rectRight.Intersect(innerArea.RectRightName);
                            else rectRight = RectangleF.Empty;

                            sb.Color = COLOR_BACK_EDIT;
                            pe.Graphics.FillRectangle(sb, rectRight);
                        } else if ((isApplicationActivated && this.Focused && innerArea.IsOver && innerArea.EditDirection == InnerAreaDirectionType.Right)) {
                            sb.Color = fore;
                            pe.Graphics.FillRectangle(sb, rectRight);

                            if (innerArea.EditElement == InnerAreaElementType.ID) rectRight.Intersect(innerArea.RectRightID);
                            else if (innerArea.EditElement == InnerAreaElementType.Name) rectRight.Intersect(innerArea.RectRightName);
                            else rectRight = RectangleF.Empty;

                            sb.Color = over;
                            pe.Graphics.FillRectangle(sb, rectRight);

                            rectRight.Inflate(-2f, -2f);
                            sb.Color = fore;
                            pe.Graphics.FillRectangle(sb, rectRight);
                        } else {
                            sb.Color = fore;
                            pe.Graphics.FillRectangle(sb, rectRight);
                        }

                        // On a split area the left half shows either the zero-area text or ID and
                        // name, and the right half always shows the alternative ID and name.
                        if (innerArea.IsZero) {
                            TextRenderer.DrawText(pe.Graphics, UserLayout.INCOMING_TEXT, this.FontID, UserLayout.CeilingLocal(innerArea.RectLeft), ForeColor, tff2);
                        } else {
                            var textLeftID = innerArea.ID.HasValue ? innerArea.ID.Value.ToString() : UserLayout.EMPTY_TEXT;
                            TextRenderer.DrawText(pe.Graphics, textLeftID, this.FontID, UserLayout.CeilingLocal(innerArea.RectLeftID), ForeColor, tff2);

                            if (!String.IsNullOrWhiteSpace(innerArea.Name))
                                TextRenderer.DrawText(pe.Graphics, innerArea.Name, this.Font, UserLayout.CeilingLocal(innerArea.RectLeftName), ForeColor, tff1);
                        }

                        var textRightID = innerArea.IDAlternative.HasValue ? innerArea.IDAlternative.Value.ToString() : UserLayout.EMPTY_TEXT;
                        TextRenderer.DrawText(pe.Graphics, textRightID, this.FontID, UserLayout.CeilingLocal(innerArea.RectRightID), ForeColor, tff2);

                        if (!String.IsNullOrWhiteSpace(innerArea.NameAlternative))
                            TextRenderer.DrawText(pe.Graphics, innerArea.NameAlternative, this.Font, UserLayout.CeilingLocal(innerArea.RectRightName), ForeColor, tff1);
                    } else {
                        // Unsplit areas use the same three cases, and the Whole element highlights
                        // the entire area.
                        var rect = innerArea.Rect;
                        rect.Inflate(-1f, -1f);
                        if (innerArea.IsEditing) {
                            sb.Color = fore;
                            pe.Graphics.FillRectangle(sb, rect);

                            if (innerArea.EditElement == InnerAreaElementType.ID) rect.Intersect(innerArea.RectID);
                            else if (innerArea.EditElement == InnerAreaElementType.Name) rect.Intersect(innerArea.RectName);
                            else if (innerArea.EditElement == InnerAreaElementType.Whole) rect.Intersect(innerArea.Rect);
                            else rect = RectangleF.Empty;

                            sb.Color = COLOR_BACK_EDIT;
                            pe.Graphics.FillRectangle(sb, rect);
                        } else if ((isApplicationActivated && this.Focused && innerArea.IsOver)) {
                            sb.Color = fore;
                            pe.Graphics.FillRectangle(sb, rect);

                            if (innerArea.EditElement == InnerAreaElementType.ID) rect.Intersect(innerArea.RectID);
                            else if (innerArea.EditElement == InnerAreaElementType.Name) rect.Intersect(innerArea.RectName);
                            else if (innerArea.EditElement == InnerAreaElementType.Whole) rect.Intersect(innerArea.Rect);
                            else rect = RectangleF.Empty;

                            sb.Color = over;
                            pe.Graphics.FillRectangle(sb, rect);

                            rect.Inflate(-2f, -2f);
                            sb.Color = fore;
                            pe.Graphics.FillRectangle(sb, rect);
                        } else {
                            sb.Color = fore;
                            pe.Graphics.FillRectangle(sb, rect);
                        }

                        if (innerArea.IsZero) {
                            TextRenderer.DrawText(pe.Graphics, UserLayout.INCOMING_TEXT, this.FontID, UserLayout.CeilingLocal(innerArea.Rect), ForeColor, tff2);
                        } else {
                            var textLeftID = innerArea.ID.HasValue ? innerArea.ID.Value.ToString() : UserLayout.EMPTY_TEXT;
                            TextRenderer.DrawText(pe.Graphics, textLeftID, this.FontID, UserLayout.CeilingLocal(innerArea.RectID), ForeColor, tff2);

                            if (!String.IsNullOrWhiteSpace(innerArea.Name))
                                TextRenderer.DrawText(pe.Graphics, innerArea.Name, this.Font, UserLayout.CeilingLocal(innerArea.RectName), ForeColor, tff1);
                        }
                    }
                    // end foreach
                }
            }
            pe.Graphics.Restore(original);
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Rebuilds geometry in two phases: header and close box from Padding and _headerHeight,
        /// then areas stacked down 2 * _rowCount units. Each available area keeps its Ratio while
        /// it fits; missing configurations use MINIMUM_SIZE; the first area that does not fit is
        /// cut to the remaining units and becomes the last, available only if that rest is at least
        /// MINIMUM_SIZE.
        /// </summary>
        private void UpdateInnerAreas() {
            //// PHASE1
            _headerArea = new RectangleF(
                 Padding.Left,
                 Padding.Top,
                 Width - Padding.Horizontal,
                 _headerHeight);

            // With Width 200, no padding and header height 30 the header is (1,1,198,28).
            _headerArea.Inflate(-1f, -1f);

            // Centres the close box vertically and keeps the same gap on its right; for that 28 px
            // header the margin is 6, giving a box at X=177, Y=7, 16 by 16.
            var leftMargin = (_headerArea.Height - UserLayout.CLOSE_BOX_WIDTH) / 2;
            _closeArea = new RectangleF(
                _headerArea.Right - UserLayout.CLOSE_BOX_WIDTH - leftMargin,
                _headerArea.Top + leftMargin,
                UserLayout.CLOSE_BOX_WIDTH,
                UserLayout.CLOSE_BOX_WIDTH);

            //// PHASE2
            var rowHeight = ((1f * (this.Height - this._headerHeight - this.Padding.Vertical)) / (this._rowCount * 2));
            var columnWidth = (1f * (this.Width - this.Padding.Horizontal)) / 2;

            // Unavailable areas are dropped from the configuration, so the leftover area from a
            // previous layout does not take up space again.
            var areaConfig = this._listArea
                .Where(f => f.IsAvailable)
                .Select(f => new { f.Ratio, f.IsSplit })
                .ToList();

            var areaList = new List<InnerArea>();
            var collapsedRow = 0;
            for (int nextRow = 0, i = 0; nextRow < 2 * this._rowCount; i++) {
                var config = areaConfig.ElementAtOrDefault(collapsedRow) ?? new { Ratio = InnerArea.MINIMUM_SIZE, IsSplit = false };

                var ratio = config.Ratio;
                if (ratio <= 0) ratio = InnerArea.MINIMUM_SIZE;

                // An area is split only when its configuration asks for it and its ratio is one of
                // the split sizes.
                Boolean isSplit = InnerArea.SPLIT_SIZE_LIST.Contains(ratio) && config.IsSplit;

                // Example with 20 units and ratios 8, 8, 8: the first two fit at units 0 and 8,
                // the third sees only 4 left and goes to the branch below.
                if (ratio <= (2 * this._rowCount) - nextRow) {
                    RectangleF rect = new RectangleF(this.Padding.Left, this.Padding.Top + this._headerHeight + (nextRow * rowHeight),
                        2 * columnWidth, ratio * rowHeight);

                    RectangleF rectLeft = RectangleF.Empty;
                    RectangleF rectRight = RectangleF.Empty;
                    if (isSplit) {
                        rectLeft = new RectangleF(this.Padding.Left, this.Padding.Top + this._headerHeight + (nextRow * rowHeight),
                            columnWidth, ratio * rowHeight);
                        rectRight = new RectangleF(this.Padding.Left + columnWidth, this.Padding.Top + this._headerHeight + (nextRow * rowHeight),
                            columnWidth, ratio * rowHeight);
                    }

                    // Existing area objects are reused by position so their content and state
                    // survive; only new positions create fresh areas.
                    var innerArea = this._listArea.ElementAtOrDefault(collapsedRow);
                    if (innerArea == null) {
                        innerArea = new InnerArea(rect, ratio, isSplit, true);
                    } else {
                        innerArea.Rect = rect;
                        innerArea.Ratio = ratio;
                        innerArea.IsSplit = isSplit;
                        innerArea.IsAvailable = true;
                        innerArea.IsDirty = false;
                    }

                    innerArea.RectLeft = rectLeft;
                    innerArea.RectRight = rectRight;
                    innerArea.WeightedIndex = nextRow;
                    areaList.Add(innerArea);
                } else {
                    // Here the ratio becomes the remaining units, so nextRow reaches 2 * _rowCount
                    // and this area is the last one.
                    ratio = (2 * this._rowCount) - nextRow;

                    var selectable = (ratio >= InnerArea.MINIMUM_SIZE);
                    RectangleF rect = new RectangleF(this.Padding.Left, this.Padding.Top + this._headerHeight + (nextRow * rowHeight),
                        2 * columnWidth, ratio * rowHeight);

                    var innerArea = this._listArea.ElementAtOrDefault(collapsedRow);
                    if (innerArea == null) {
                        innerArea = new InnerArea(rect, ratio, false, selectable);
                    } else {
                        innerArea.Rect = rect;
                        innerArea.Ratio = ratio;
                        innerArea.IsSplit = false;
                        innerArea.IsAvailable = selectable;
                        innerArea.IsDirty = false;
                    }

                    innerArea.RectLeft = RectangleF.Empty;
                    innerArea.RectRight = RectangleF.Empty;
                    innerArea.WeightedIndex = nextRow;
                    areaList.Add(innerArea);
                }

                // nextRow always advances by the units just placed, so WeightedIndex values rise
                // in steps of each area's Ratio.
                nextRow += ratio;
                collapsedRow++;
            }

            // The collection is replaced with the rebuilt list; reused areas whose positions fell
            // past the bottom are not carried over.
            this._listArea.Renew(areaList);
        }

        [Obsolete]
        private void UpdateInnerAreas_NotRegulate() {
            //// PHASE1
            _headerArea = new RectangleF(
                 Padding.Left,
                 Padding.Top,
                 Width - Padding.Horizontal,
                 _headerHeight);

            _headerArea.Inflate(-1f, -1f);

            var leftMargin = (_headerArea.Height - UserLayout.CLOSE_BOX_WIDTH) / 2;
            _closeArea = new RectangleF(
                _headerArea.Right - UserLayout.CLOSE_BOX_WIDTH - leftMargin,
                _headerArea.Top + leftMargin,
                UserLayout.CLOSE_BOX_WIDTH,
                UserLayout.CLOSE_BOX_WIDTH);

            //// PHASE2
            var rowHeight = ((1f * (this.Height - this._headerHeight - this.Padding.Vertical)) / (this._rowCount * 2));
            var columnWidth = (1f * (this.Width - this.Padding.Horizontal)) / 2;

            var areaConfig = this._listArea.Select(f => new { f.Ratio, f.IsSplit }).ToList();

            var areaList = new List<InnerArea>();
            var totalRatio = areaConfig.Sum(f => f.Ratio);
            int currentRow = 0;
            for (int nextRow = 0, i = 0; nextRow < 2 * this._rowCount || nextRow < totalRatio; i++) {
                var config = areaConfig.ElementAtOrDefault(i) ?? new { Ratio = InnerArea.MINIMUM_SIZE, IsSplit = false };

                var ratio = config.Ratio;
                if (ratio <= 0) ratio = InnerArea.MINIMUM_SIZE;

                Boolean isSplit = InnerArea.SPLIT_SIZE_LIST.Contains(ratio) && config.IsSplit;

                if (ratio <= (2 * this._rowCount) - nextRow) {
                    RectangleF rect = new RectangleF(this.Padding.Left, this.Padding.Top + this._headerHeight + (nextRow * rowHeight),
                        2 * columnWidth, ratio * rowHeight);

                    RectangleF rectLeft = RectangleF.Empty;
                    RectangleF rectRight = RectangleF.Empty;
                    if (isSplit) {
                        rectLeft = new RectangleF(this.Padding.Left, this.Padding.Top + this._headerHeight + (nextRow * rowHeight),
                            columnWidth, ratio * rowHeight);
                        rectRight = new RectangleF(this.Padding.Left + columnWidth, this.Padding.Top + this._headerHeight + (nextRow * rowHeight),
                            columnWidth, ratio * rowHeight);
                    }

                    var innerArea = this._listArea.ElementAtOrDefault(currentRow);
                    if (innerArea == null) {
                        innerArea = new InnerArea(rect, ratio, isSplit, true);
                    } else {
                        innerArea.Rect = rect;
                        innerArea.Ratio = ratio;
                        innerArea.IsSplit = isSplit;
                        innerArea.IsAvailable = true;
                        innerArea.IsDirty = false;
                    }

                    innerArea.RectLeft = rectLeft;
                    innerArea.RectRight = rectRight;
                    innerArea.WeightedIndex = nextRow;
                    areaList.Add(innerArea);
                } else {
                    var remain = (2 * this._rowCount) - nextRow;

                    var selectable = (remain >= ratio);
                    RectangleF rect = new RectangleF(this.Padding.Left, this.Padding.Top + this._headerHeight + (nextRow * rowHeight),
                        2 * columnWidth, remain * rowHeight);

                    var innerArea = this._listArea.ElementAtOrDefault(currentRow);
                    if (innerArea == null) {
                        innerArea = new InnerArea(rect, ratio, false, selectable);
                    } else {
                        innerArea.Rect = rect;
                        innerArea.Ratio = ratio;
                        innerArea.IsSplit = isSplit;
                        innerArea.IsAvailable = selectable;
                        innerArea.IsDirty = false;
                    }

                    innerArea.RectLeft = RectangleF.Empty;
                    innerArea.RectRight = RectangleF.Empty;
                    innerArea.WeightedIndex = nextRow;
                    areaList.Add(innerArea);
                }

                nextRow += ratio;
                currentRow++;
            }

            this._listArea.Renew(areaList);
        }

        /// <summary>
        /// Starts keystroke-mode editing of the IsOver area, moving the editor to this control and
        /// area first when it points elsewhere and ending any edit there. The typed character is
        /// sent only when a new edit starts; '\0' means nothing to send.
        /// </summary>
        private void BeginEditWithKeyStroke(Char key = '\0') {
            var current = Area.FirstOrDefault(f => f.IsOver);
            if (current != null && this.EditingControl != null) {
                this.EditingControl.Mode = InnerAreaEditMode.EditOnKeystroke;
                if (!Object.ReferenceEquals(this.EditingControl.Current, current)) {
                    if (this.EditingControl.IsEditing)
                        this.EditingControl.EndEdit(false);

                    this.EditingControl.Target = this;
                    this.EditingControl.Current = current;
                }

                if (!this.EditingControl.IsEditing) {
                    this.EditingControl.BeginEdit();

                    if (key != '\0')
                        this.EditingControl.SendText(key.ToString());
                }
            }
        }
        /// <summary>
        /// Same handover as keystroke editing, but in F2 mode and with the cursor placed after the
        /// existing text.
        /// </summary>
        private void BeginEditWithF2() {
            var current = Area.FirstOrDefault(f => f.IsOver);
            if (current != null && this.EditingControl != null) {
                this.EditingControl.Mode = InnerAreaEditMode.EditOnF2;
                if (!Object.ReferenceEquals(this.EditingControl.Current, current)) {
                    if (this.EditingControl.IsEditing)
                        this.EditingControl.EndEdit(false);

                    this.EditingControl.Target = this;
                    this.EditingControl.Current = current;
                }

                if (!this.EditingControl.IsEditing) {
                    this.EditingControl.BeginEdit();
                    this.EditingControl.LocateCursorToEnd();
                }
            }
        }
        #endregion

        #region Set Capture Handler
        /// <summary>
        /// Turns on keyboard capture and anchors it at the current pointer position in client
        /// coordinates, which OnMouseMove compares against.
        /// </summary>
        private void SetMouseCapture() {
            _capture = true;
            _location = PointToClient(Control.MousePosition);
        }
        /// <summary>
        /// Moves the anchor to the current pointer position without turning capture on.
        /// </summary>
        internal void UpdateMouseCapture() {
            _location = PointToClient(Control.MousePosition);
        }
        #endregion
        #region Public Members
        public Int32 HeaderHeight {
            get {
                return this._headerHeight;
            }
            // A changed height marks the layout for rebuild and repaints; an equal value is
            // ignored.
            set {
                if (this._headerHeight == value)
                    return;

                this._headerHeight = value;
                this._needUpdate = true;
                this.Invalidate();
            }
        }
        public Boolean HeaderSelected {
            get { return this._headerAreaSelected; }
        }
        [DefaultValue(10)]
        public Int32 RowCount {
            get {
                return this._rowCount;
            }
            set {
                // Only values from 4 to 14 that differ from the current one are taken; anything
                // else is ignored without error. A running edit is ended because its area's
                // geometry changes.
                if ((4 <= value) && (value <= 14) && value != this._rowCount) {
                    this._rowCount = value;
                    this._needUpdate = true;
                    if (this.EditingControl != null && this.EditingControl.IsEditing)
                        this.EditingControl.EndEdit(false);

                    this.Invalidate();
                }
            }
        }
        /// <summary>
        /// External editor shared by the handlers here; when it is null, edits do not start and
        /// mouse and key handlers skip their editor steps.
        /// </summary>
        public IEditingControl EditingControl { get; set; }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Font FontID {
            get { return _fontID ?? this.Font; }
            set { _fontID = value; }
        }
        /// <summary>
        /// Replacing the collection does not mark the layout for rebuild; a later size, row-count
        /// or selection change does that.
        /// </summary>
        public InnerAreaCollection Area {
            get { return _listArea; }
            set { _listArea = value; }
        }
        /// <summary>
        /// Selects exactly the areas found in the given array and clears every other one.
        /// </summary>
        public void SetSelection(InnerArea[] innerArea) {
            foreach (var item in this.Area)
                item.IsSelected = innerArea.Contains(item);

            this._needUpdate = true;
            this.Invalidate();
        }
        public void ClearSelection() {
            foreach (var item in this.Area) {
                item.IsSelected = false;
            }

            this._needUpdate = true;
            this.Invalidate();
        }
        public void ClearActive() {
            foreach (var item in this.Area) {
                item.IsOver = false;
            }

            this._needUpdate = true;
            this.Invalidate();
        }
        /// <summary>
        /// Insets the rectangle 2 px on each side and rounds X, Y, width and height up separately;
        /// for example (10.4, 20.6, 50.3, 30.2) becomes (13, 23, 47, 27).
        /// </summary>
        public static Rectangle CeilingLocal(RectangleF it) {
            var temp = it;
            temp.Inflate(-2f, -2f);

            return Rectangle.Ceiling(temp);
        }
        #endregion
        #region InnerArea Relocation
        /// <summary>
        /// Moves the IsOver marker from src into its neighbour in the list: FromLeft goes to the
        /// next control and enters on the left half at ID, FromRight goes to the previous one and
        /// enters on the right half at Name. Returns false, changing nothing, when src is not in
        /// the list, there is no neighbour, or no area there matches the weighted index.
        /// </summary>
        internal static Boolean MoveNextControlIfAble(UserLayout src, List<UserLayout> list, InnerAreaEnteringType entering, Int32 weightedIndex) {
            var currentIndex = list.IndexOf(src);
            if (currentIndex == -1)
                return false;

            Int32 offsetIndex;
            InnerAreaDirectionType wantDirection;
            InnerAreaElementType entertype;
            if (entering == InnerAreaEnteringType.FromLeft) {
                offsetIndex = +1;
                wantDirection = InnerAreaDirectionType.Left;
                entertype = InnerAreaElementType.ID;
            } else {
                offsetIndex = -1;
                wantDirection = InnerAreaDirectionType.Right;
                entertype = InnerAreaElementType.Name;
            }

            var dest = list.ElementAtOrDefault(currentIndex + offsetIndex);
            if (dest == null)
                return false;

            // Looks up the target area by the source area's starting unit, so the marker stays at
            // the same height across controls with different area sizes.
            var destArea = dest.Area.GetItemFromWeightedIndex(weightedIndex);
            if (destArea == null)
                return false;

            foreach (var sourceArea in src.Area)
                sourceArea.IsOver = false;

            src.Invalidate();
            // Both controls anchor the pointer so that small mouse moves do not take the marker
            // back.
            src.SetMouseCapture();

            destArea.IsOver = true;
            // Unsplit targets get no direction and zero targets get the Whole element, matching
            // the vertical navigation rules.
            destArea.EditDirection = destArea.IsSplit ? wantDirection : InnerAreaDirectionType.None;
            destArea.EditElement = destArea.IsZero ? InnerAreaElementType.Whole : entertype;

            dest.Focus();
            dest.Invalidate();
            dest.SetMouseCapture();

            return true;
        }
        #endregion

        /// <summary>
        /// Result is always even; for 10 rows 10 * 155 / 410 is about 3.78, rounded up to 4 and
        /// doubled to 8, and for 4 rows it is about 1.51, giving 4.
        /// </summary>
        internal static Int32 GetRatio(Int32 rowCount) {
            return (Int32)Math.Ceiling((Double)(rowCount * 155f / 410f)) * 2;
        }
    }
}
