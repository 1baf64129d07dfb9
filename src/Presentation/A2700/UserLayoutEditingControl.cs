/*
 * Hosts one hidden, borderless TextBox inside a UserLayout and lays it over part of the current
 * InnerArea so that the area's ID or name can be typed in place. BeginEdit chooses the text, font,
 * length limit and rectangle from the area's EditElement and EditDirection, then shows and focuses
 * the box. EndEdit hides it and, unless cancelled, parses or copies the text back into the area
 * and raises OnEndEdit. Key presses in the box end the edit, and outside EditOnF2 mode the arrow
 * keys then pass navigation back to the layout. Target must be set before editing, because setting
 * it moves the box into that layout's child controls.
 */
namespace LanvoNix.Presentation.A2700
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    [ToolboxItem(false)]
    public sealed class UserLayoutEditingControl : IEditingControl, IDisposable
    {
        /// <summary>
        /// Reports Tab as an input key so that Tab reaches the KeyDown handler, where it commits
        /// the edit, instead of moving focus to the next control.
        /// </summary>
        private sealed class TextBoxInner : TextBox
        {
            protected override bool IsInputKey(Keys keyData)
            {
                switch (keyData)
                {
                    case Keys.Tab:
                        return true;
                }

                return base.IsInputKey(keyData);
            }
        }

        #region Constants

        /// <summary>
        /// GetValue clamps IDs into these ranges: 0 to 40 for the main ID and 1 to 40 for the
        /// alternative. For example, typing 55 stores 40.
        /// </summary>
        private static readonly int ID_MAX = 40;
        private static readonly int ID_MIN = 0;
        private static readonly int ID_MIN_ALTERNATIVE = 1;
        /// <summary>
        /// GetValue reads any case-insensitive prefix of this word, such as "inc", as the value 0.
        /// </summary>
        private static readonly string TEXT_INCOMING = "INCOMING";

        #endregion Constants

        private TextBoxInner _editingTextBox = null;

        /// <summary>
        /// Set while BeginEdit lays out the box, so a nested BeginEdit call returns false instead
        /// of repositioning the box halfway through setup.
        /// </summary>
        private bool _isReentrant = false;
        private bool _isEditing = false;
        private UserLayout _target = null;
        /// <summary>
        /// Serializes the key handler so that one key's EndEdit and navigation call finish before
        /// another key is processed.
        /// </summary>
        private object _syncObject = new object();

        public UserLayoutEditingControl()
        {
            this.Mode = InnerAreaEditMode.None;
            this.Initailize();
        }

        #region Properties

        public bool IsEditing
        {
            get { return _isEditing; }
        }

        public UserLayout Target
        {
            get { return _target; }
            // Detaches the box and the disposing handler from the previous layout and attaches
            // both to the new one. Disposed layouts are skipped on either side, and assigning the
            // same layout changes nothing.
            set
            {
                if (_target != value)
                {
                    if(_target != null && !_target.IsDisposed)
                    {
                        _target.OnDisposing -= _target_OnDisposing;
                        _target.Controls.Remove(_editingTextBox);
                    }

                    if(value != null && !value.IsDisposed)
                    {
                        value.OnDisposing += _target_OnDisposing;
                        value.Controls.Add(_editingTextBox);
                    }
                }

                _target = value;
            }
        }

        public InnerArea Current { get; set; }

        public InnerAreaEditMode Mode { get; set; }

        #endregion Properties

        #region Events

        public event EventHandler<InnerAreaEndEditEventArgs> OnEndEdit;

        /// <summary>
        /// Both accessors discard the handler, so subscribing has no effect and the event is never
        /// raised.
        /// </summary>
        public event EventHandler<MouseEventArgs> OnMouseMove
        {
            add { }
            remove { }
        }

        #endregion Events

        /// <summary>
        /// The box is removed from the disposing layout so it is not disposed along with that
        /// layout's child controls. Its lifetime stays with this class's Dispose.
        /// </summary>
        private void _target_OnDisposing(object sender, EventArgs e)
        {
            var target = sender as UserLayout;
            if (target == null || target.IsDisposed)
                return;

            target.Controls.Remove(_editingTextBox);
        }

        private void _editingTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.Target == null || this.Target.IsDisposed)
                return;

            lock (_syncObject)
            {
                // Masking keeps only the key-code bits, so a held modifier such as Shift does not
                // stop Tab or an arrow from matching.
                var key = e.KeyCode & Keys.KeyCode;

                // In EditOnF2 mode the arrows are left to the TextBox for caret movement. In other
                // modes the arrows commit the edit as well. EndEdit runs before the layout's
                // navigation handler so the typed value is stored on the current area before the
                // selection moves.
                if (this.Mode == InnerAreaEditMode.EditOnF2)
                {
                    switch (key)
                    {
                        case Keys.Escape:
                            this.EndEdit(true);
                            break;
                        case Keys.Return:
                        case Keys.Tab:
                            this.EndEdit(false);
                            break;
                    }
                }
                else
                {
                    switch (key)
                    {
                        case Keys.Escape:
                            this.EndEdit(true);
                            break;
                        case Keys.Return:
                        case Keys.Tab:
                        case Keys.Down:
                            this.EndEdit(false);
                            _target.OnPreviewKeyDownArrowDownHandler();
                            break;
                        case Keys.Up:
                            this.EndEdit(false);
                            _target.OnPreviewKeyDownArrowUpHandler();
                            break;
                        case Keys.Left:
                            this.EndEdit(false);
                            _target.OnPreviewKeyDownArrowLeftHandler();
                            break;
                        case Keys.Right:
                            this.EndEdit(false);
                            _target.OnPreviewKeyDownArrowRightHandler();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Creates the box only once, hidden and disabled until BeginEdit shows it. AcceptsTab with
        /// TabStop off keeps Tab inside the box without making the box a tab stop itself.
        /// </summary>
        private void Initailize()
        {
            if (_editingTextBox == null || _editingTextBox.IsDisposed)
            {
                _editingTextBox = new TextBoxInner();
                _editingTextBox.Visible = false;
                _editingTextBox.Enabled = false;
                _editingTextBox.BorderStyle = BorderStyle.None;
                _editingTextBox.AcceptsTab = true;
                _editingTextBox.TabStop = false;
                _editingTextBox.KeyDown += _editingTextBox_KeyDown;
            }
        }

        public void Focus()
        {
            _editingTextBox.Focus();
        }

        /// <summary>
        /// Returns false when there is no current area, when the area is unavailable, or when
        /// called re-entrantly. In the re-entrant case _isEditing and Current.IsEditing are already
        /// true. Returns true once the box is shown or was already visible.
        /// </summary>
        public bool BeginEdit()
        {
            if (this.Current == null)
                return false;

            if (!this.Current.IsAvailable)
                return false;

            this._isEditing = true;
            this.Current.IsEditing = true;

            if (_isReentrant)
                return false;

            var edit = false;
            try
            {
                _isReentrant = true;

                // A visible box means an edit is already open, so it is left where it is. The
                // finally block still clears the re-entrancy flag.
                if (this._editingTextBox.Visible)
                    return true;

                var text = string.Empty;
                var area = new Rectangle();

                // Whole edits the ID over the area's full rectangle. A MaxLength of 2 fits every
                // value up to ID_MAX.
                if (this.Current.EditElement == InnerAreaElementType.Whole)
                {
                    this._editingTextBox.Multiline = false;
                    this._editingTextBox.MaxLength = 2;
                    if (_target != null)
                        this._editingTextBox.Font = _target.FontID;

                    if (this.Current.ID.HasValue)
                        text = this.Current.ID.Value.ToString();
                    area = Rectangle.Ceiling(this.Current.Rect);
                }
                else
                {
                    if (this.Current.EditElement == InnerAreaElementType.ID)
                    {
                        this._editingTextBox.Multiline = false;
                        this._editingTextBox.MaxLength = 2;
                        if (_target != null)
                            this._editingTextBox.Font = _target.FontID;

                        // None and Left both show the main ID and differ only in the rectangle
                        // used. Right shows IDAlternative.
                        switch (this.Current.EditDirection)
                        {
                            case InnerAreaDirectionType.None:
                                text = this.Current.ID.HasValue ? this.Current.ID.Value.ToString() : string.Empty;
                                area = Rectangle.Ceiling(this.Current.RectID);
                                break;
                            case InnerAreaDirectionType.Left:
                                text = this.Current.ID.HasValue ? this.Current.ID.Value.ToString() : string.Empty;
                                area = Rectangle.Ceiling(this.Current.RectLeftID);
                                break;
                            case InnerAreaDirectionType.Right:
                                text = this.Current.IDAlternative.HasValue ? this.Current.IDAlternative.Value.ToString() : string.Empty;
                                area = Rectangle.Ceiling(this.Current.RectRightID);
                                break;
                        }
                    }
                    // Names get a multiline box of up to 32 characters in the layout's regular
                    // font rather than its ID font.
                    if (this.Current.EditElement == InnerAreaElementType.Name)
                    {
                        this._editingTextBox.Multiline = true;
                        this._editingTextBox.MaxLength = 32;
                        if (_target != null)
                            this._editingTextBox.Font = _target.Font;

                        switch (this.Current.EditDirection)
                        {
                            case InnerAreaDirectionType.None:
                                text = this.Current.Name;
                                area = Rectangle.Ceiling(this.Current.RectName);
                                break;
                            case InnerAreaDirectionType.Left:
                                text = this.Current.Name;
                                area = Rectangle.Ceiling(this.Current.RectLeftName);
                                break;
                            case InnerAreaDirectionType.Right:
                                text = this.Current.NameAlternative;
                                area = Rectangle.Ceiling(this.Current.RectRightName);
                                break;
                        }
                    }
                }
                // Rectangle.Ceiling rounds the float rectangle up, and Inflate(-2, -2) then
                // shrinks it by 2 pixels on each side. For example, 10,10,50x20 becomes
                // 12,12,46x16, which leaves the area's border visible around the box.
                area.Inflate(-2, -2);

                // Repaints the layout so the area is drawn in its editing state behind the box.
                this.Target.Invalidate();
                this._editingTextBox.Height = area.Height;
                this._editingTextBox.Width = area.Width;
                this._editingTextBox.Left = area.Left;
                this._editingTextBox.Top = area.Top;
                this._editingTextBox.TextAlign = HorizontalAlignment.Left;
                this._editingTextBox.Text = text ?? string.Empty;
                this._editingTextBox.BackColor = UserLayout.COLOR_BACK_EDIT;
                this._editingTextBox.Visible = true;
                this._editingTextBox.Enabled = true;
                this._editingTextBox.Focus();

                edit = true;
            }
            finally
            {
                _isReentrant = false;
            }

            return edit;
        }

        /// <summary>
        /// The box is hidden and disabled before anything else, so it closes even when there is no
        /// current area. On cancel the area only loses its IsEditing flag.
        /// </summary>
        public void EndEdit(bool cancelled = false)
        {
            this._isEditing = false;
            this._editingTextBox.Visible = false;
            this._editingTextBox.Enabled = false;

            try
            {
                if (this.Current == null)
                    return;

                this.Current.IsEditing = false;

                if (cancelled)
                    return;

                if (this.Current.EditElement == InnerAreaElementType.ID)
                {
                    switch (this.Current.EditDirection)
                    {
                        case InnerAreaDirectionType.None:
                        case InnerAreaDirectionType.Left:
                            // None and Left write the main ID, clamped to 0 to 40. Right writes
                            // the alternative ID, clamped to 1 to 40. Text that is empty or
                            // unparsable stores null.
                            this.Current.ID = GetValue(_editingTextBox.Text, ID_MIN, ID_MAX);
                            break;
                        case InnerAreaDirectionType.Right:
                            this.Current.IDAlternative = GetValue(_editingTextBox.Text, ID_MIN_ALTERNATIVE, ID_MAX);
                            break;
                    }

                    // When the area reports IsZero after the ID change, its ratio is reset from
                    // the layout's row count and its split is cleared.
                    if (this.Current.IsZero)
                    {
                        this.Current.Ratio = UserLayout.GetRatio(_target.RowCount);
                        this.Current.IsSplit = false;
                    }
                }
                else if (this.Current.EditElement == InnerAreaElementType.Name)
                {
                    var text = _editingTextBox.Text ?? string.Empty;

                    switch (this.Current.EditDirection)
                    {
                        case InnerAreaDirectionType.None:
                        case InnerAreaDirectionType.Left:
                            this.Current.Name = text;
                            break;
                        case InnerAreaDirectionType.Right:
                            this.Current.NameAlternative = text;
                            break;
                    }
                }
                else if (this.Current.EditElement == InnerAreaElementType.Whole)
                {
                    // After a whole-area entry, any area that is not zero switches to ID editing,
                    // so the next edit opens on the ID part.
                    this.Current.ID = GetValue(_editingTextBox.Text, ID_MIN, ID_MAX);

                    if (!this.Current.IsZero)
                        this.Current.EditElement = InnerAreaElementType.ID;
                }
            }
            finally
            {
                // This block runs even after the early returns above. It hands focus back to the
                // layout, refreshes mouse capture and repaints, which requires Target to be
                // non-null. Handlers receive the area as the sender.
                this.Target.Focus();
                this.Target.UpdateMouseCapture();
                this.Target.Invalidate();

                if (!cancelled && OnEndEdit != null)
                    OnEndEdit(this.Current, new InnerAreaEndEditEventArgs(this.Current));
            }
        }

        /// <summary>
        /// Replaces the box text and puts the caret after the last character with nothing selected.
        /// The text must not be null, because its Length is read.
        /// </summary>
        public void SendText(string text)
        {
            this._editingTextBox.Text = text;
            this._editingTextBox.SelectionStart = text.Length;
            this._editingTextBox.SelectionLength = 0;
        }

        /// <summary>
        /// Moves the caret to the end of the current text and clears any selection.
        /// </summary>
        public void LocateCursorToEnd()
        {
            this._editingTextBox.SelectionStart = this._editingTextBox.Text.Length;
            this._editingTextBox.SelectionLength = 0;
        }

        /// <summary>
        /// Returns null for empty text and for text that is neither a number nor a prefix of
        /// TEXT_INCOMING. Otherwise the value is clamped into min to max. For example, "-3" with
        /// min 0 gives 0, and "in" gives 0, which becomes 1 when min is ID_MIN_ALTERNATIVE.
        /// </summary>
        private int? GetValue(string text, int min, int max)
        {
            var value = 0;
            if (!int.TryParse(text, out value))
            {
                if (string.IsNullOrEmpty(text))
                    return null;

                if (TEXT_INCOMING.StartsWith(text, true, null))
                    value = 0;
                else
                    return null;
            }

            if (value < min)
                return min;
            else if (value > max)
                return max;
            else
                return value;
        }

        /// <summary>
        /// Disposes only the editing box. It does not remove the box from Target or unsubscribe
        /// from the layout's disposing event.
        /// </summary>
        public void Dispose()
        {
            if (this._editingTextBox != null)
                this._editingTextBox.Dispose();
        }
    }
}
