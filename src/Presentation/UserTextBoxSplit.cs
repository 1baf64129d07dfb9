using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// Text box split in two: the value at the left, edited in place by an inner TextBox as in
    /// UserTextBox, and at the right, behind a separator SeparatorOffset pixels from the right
    /// edge, the Description (the unit). Keys and the mouse wheel on the inner box reach this
    /// control's own KeyDown, KeyPress and MouseWheel, and Text follows the inner box as it is
    /// typed, so constraints set on this control (SetConstraint) act while editing.
    /// </summary>
    [DesignerCategory("code")]
    [DefaultProperty("Text")]
    public class UserTextBoxSplit : Control
    {
        public enum ShapeType
        {
            Solid,
            InnerShadow,
        }

        private static readonly Color DefaultBorderColor = SystemColors.ActiveBorder;
        private static readonly Color DefaultThemeBorderColor = Color.FromArgb(79, 129, 189);
        private static readonly Color DefaultBorderColorDisabled = Color.FromArgb(217, 217, 217);

        private ShapeType _shape = ShapeType.Solid;
        private string _defaultText = "—";
        private string _description = string.Empty;
        private int _separatorOffset = 40;
        private bool _readOnly;
        private bool _isOver;

        /// <summary>Editor shown over the value part while the control has focus.</summary>
        private readonly TextBox _editingTextBox = new TextBox();

        public UserTextBoxSplit()
        {
            BackColor = SystemColors.Window;
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.Selectable, true);
            TabStop = true;

            _editingTextBox.Visible = false;
            _editingTextBox.BorderStyle = BorderStyle.None;
            _editingTextBox.TabStop = false;
            _editingTextBox.TextAlign = HorizontalAlignment.Center;
            _editingTextBox.TextChanged += (ss, ee) => { if (!_readOnly) Text = _editingTextBox.Text; };
            _editingTextBox.KeyDown += (ss, ee) => OnKeyDown(ee);
            _editingTextBox.KeyPress += (ss, ee) => OnKeyPress(ee);
            _editingTextBox.MouseWheel += (ss, ee) => OnMouseWheel(ee);
            Controls.Add(_editingTextBox);
        }

        #region Properties

        [Category("Appearance"), DefaultValue(ShapeType.Solid)]
        public ShapeType Shape
        {
            get { return _shape; }
            set { _shape = value; Invalidate(); }
        }

        /// <summary>Shown in the value part while Text is blank.</summary>
        [Category("Appearance"), DefaultValue("—")]
        public string DefaultText
        {
            get { return _defaultText; }
            set { _defaultText = value; Invalidate(); }
        }

        /// <summary>The unit, shown right of the separator; blank leaves the box unsplit.</summary>
        [Category("Appearance"), DefaultValue("")]
        public string Description
        {
            get { return _description; }
            set { _description = value ?? string.Empty; Invalidate(); }
        }

        /// <summary>Distance of the separator from the right edge: the width of the Description part.</summary>
        [Category("Appearance"), DefaultValue(40)]
        public int SeparatorOffset
        {
            get { return _separatorOffset; }
            set { _separatorOffset = value; Invalidate(); }
        }

        [Category("Behavior"), DefaultValue(false)]
        public bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                _readOnly = value;
                _editingTextBox.ReadOnly = value;
            }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                // Keeps the editor in step, so a value set while editing shows there too.
                if (_editingTextBox.Text != (value ?? string.Empty)) _editingTextBox.Text = value;
                Invalidate();
            }
        }

        #endregion

        /// <summary>The value part: left of the separator, inside the border.</summary>
        private Rectangle ValueArea
        {
            get
            {
                var right = string.IsNullOrEmpty(Description) ? Width - 2 : Width - 1 - SeparatorOffset;
                return Rectangle.FromLTRB(3, 1, Math.Max(3, right - 1), Height - 2);
            }
        }

        #region Editing

        protected override void OnEnter(EventArgs e)
        {
            BeginEdit();
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            _editingTextBox.Visible = false;
            Invalidate();
            base.OnLeave(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            BeginEdit();
            base.OnMouseClick(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            _isOver = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _isOver = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        private void BeginEdit()
        {
            if (_editingTextBox.Visible) return;
            var area = ValueArea;
            _editingTextBox.Width = area.Width;
            _editingTextBox.Left = area.Left;
            _editingTextBox.Top = (Height - 1 - _editingTextBox.Height) / 2;
            _editingTextBox.Font = Font;
            _editingTextBox.ForeColor = ForeColor;
            // The inner shadow fills its inside with the parent's colour; the editor blends in.
            _editingTextBox.BackColor = Shape == ShapeType.InnerShadow && Parent != null ? Parent.BackColor : BackColor;
            _editingTextBox.Text = Text;
            _editingTextBox.Visible = true;
            _editingTextBox.Focus();
            _editingTextBox.SelectAll();
            Invalidate();
        }

        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            var gs = g.Save();
            g.InterpolationMode = InterpolationMode.Bicubic;
            g.SmoothingMode = SmoothingMode.HighQuality;
            var surrounding = Parent != null ? Parent.BackColor : BackColor;
            g.Clear(surrounding);

            var rect = new Rectangle(0, 0, Width - 1, Height - 1);
            var editing = Focused || _editingTextBox.Focused;
            var borderColor = _isOver ? DefaultThemeBorderColor.Lighten(10) : editing ? DefaultThemeBorderColor : Enabled ? DefaultBorderColor : DefaultBorderColorDisabled;

            if (Shape == ShapeType.InnerShadow)
            {
                // A two-pixel gradient ring inside the border, the inside in the parent's colour.
                var inner = rect;
                inner.Inflate(-2, -2);
                var blend = new ColorBlend { Colors = new[] { BackColor.Lighten(20), BackColor }, Positions = new[] { 0f, 1f } };
                using (var brush1 = _Extensions.GetLinearBrush(blend, rect, LinearGradientMode.Vertical))
                using (var brush2 = new SolidBrush(surrounding))
                {
                    g.FillRectangle(brush1, rect);
                    g.FillRectangle(brush2, inner);
                }
            }
            else
            {
                using (var brush = new SolidBrush(BackColor))
                    g.FillRectangle(brush, rect);
            }
            using (var pen = new Pen(borderColor, 1f))
            {
                g.DrawRectangle(pen, rect);
                if (!string.IsNullOrEmpty(Description))
                {
                    var x = Width - 1 - SeparatorOffset;
                    g.DrawLine(pen, x, 3, x, Height - 4);
                }
            }
            g.Restore(gs);

            var flags = TextFormatFlags.NoPrefix | TextFormatFlags.NoPadding | TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter | TextFormatFlags.SingleLine;
            if (!_editingTextBox.Visible)
            {
                var text = string.IsNullOrWhiteSpace(Text) ? DefaultText : Text;
                TextRenderer.DrawText(g, text, Font, ValueArea, Enabled ? ForeColor : SystemColors.GrayText, flags);
            }
            if (!string.IsNullOrEmpty(Description))
            {
                var area = Rectangle.FromLTRB(Width - SeparatorOffset, 1, Width - 2, Height - 2);
                TextRenderer.DrawText(g, Description, Font, area, SystemColors.GrayText, flags);
            }

            base.OnPaint(e);
        }
    }
}
