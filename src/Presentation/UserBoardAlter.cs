/*
 * Paints up to four single-line texts, each in its own rectangle of the control with its own
 * alignment, font, colour and path flag, over the back colour and inside a border band. The main
 * text uses the inherited Text, Font and ForeColor, while the 1st, 2nd and 3rd texts have their
 * own sets and fall back to Font when their font is null. Every property setter invalidates the
 * control, and OnPaint draws everything in one pass through PaintLabel.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
  [DefaultProperty("Text")]
  [DesignerCategory("code")]
  public class UserBoardAlter : Control
  {
    /// <summary>
    /// Horizontal (Alignment) and vertical (LineAlignment) placements of each text within its area,
    /// copied into the StringFormat at paint time.
    /// </summary>
    private StringAlignment _alignment = StringAlignment.Center;
    private StringAlignment _alignment1st = StringAlignment.Center;
    private StringAlignment _alignment2nd = StringAlignment.Center;
    private StringAlignment _alignment3rd = StringAlignment.Center;
    private StringAlignment _lineAlignment = StringAlignment.Center;
    private StringAlignment _lineAlignment1st = StringAlignment.Center;
    private StringAlignment _lineAlignment2nd = StringAlignment.Center;
    private StringAlignment _lineAlignment3rd = StringAlignment.Center;
    /// <summary>
    /// Widths of the border band on the left, top, right and bottom; the default draws a one-pixel
    /// line on the left and right only.
    /// </summary>
    private Padding _borderPadding = new Padding(1, 0, 1, 0);
    /// <summary>
    /// Flags passed on to UserShapeEx.DrawString, one for the main text and one for each extra
    /// text.
    /// </summary>
    private bool _useGraphicPath;
    private bool _useGraphicPath1st;
    private bool _useGraphicPath2nd;
    private bool _useGraphicPath3rd;
    private string _text1st;
    private string _text2nd;
    private string _text3rd;
    private Font _font1st;
    private Font _font2nd;
    private Font _font3rd;
    private Color _foreColor1st = Color.Black;
    private Color _foreColor2nd = Color.Black;
    private Color _foreColor3rd = Color.Black;
    private Color _borderColor;
    /// <summary>
    /// Rectangles in client coordinates where each text is drawn; an empty rectangle, the default,
    /// leaves that text out.
    /// </summary>
    private Rectangle _area;
    private Rectangle _area1st;
    private Rectangle _area2nd;
    private Rectangle _area3rd;

    /// <summary>
    /// Every setter here and below only stores the value and invalidates, so the change shows at
    /// the next paint; no value is checked.
    /// </summary>
    [Category("Appearance")]
    [DefaultValue(false)]
    public bool UseGraphicPath
    {
      get
      {
        return this._useGraphicPath;
      }
      set
      {
        this._useGraphicPath = value;
        this.Invalidate();
      }
    }

    [Category("Appearance")]
    [DefaultValue(false)]
    public bool UseGraphicPath1st
    {
      get
      {
        return this._useGraphicPath1st;
      }
      set
      {
        this._useGraphicPath1st = value;
        this.Invalidate();
      }
    }

    [DefaultValue(false)]
    [Category("Appearance")]
    public bool UseGraphicPath2nd
    {
      get
      {
        return this._useGraphicPath2nd;
      }
      set
      {
        this._useGraphicPath2nd = value;
        this.Invalidate();
      }
    }

    [DefaultValue(false)]
    [Category("Appearance")]
    public bool UseGraphicPath3rd
    {
      get
      {
        return this._useGraphicPath3rd;
      }
      set
      {
        this._useGraphicPath3rd = value;
        this.Invalidate();
      }
    }

    [Category("Appearance")]
    [DefaultValue(typeof (StringAlignment), "Center")]
    public StringAlignment Alignment
    {
      get
      {
        return this._alignment;
      }
      set
      {
        this._alignment = value;
        this.Invalidate();
      }
    }

    [DefaultValue(typeof (StringAlignment), "Center")]
    [Category("Appearance")]
    public StringAlignment Alignment1st
    {
      get
      {
        return this._alignment1st;
      }
      set
      {
        this._alignment1st = value;
        this.Invalidate();
      }
    }

    [Category("Appearance")]
    [DefaultValue(typeof (StringAlignment), "Center")]
    public StringAlignment Alignment2nd
    {
      get
      {
        return this._alignment2nd;
      }
      set
      {
        this._alignment2nd = value;
        this.Invalidate();
      }
    }

    [Category("Appearance")]
    [DefaultValue(typeof (StringAlignment), "Center")]
    public StringAlignment Alignment3rd
    {
      get
      {
        return this._alignment3rd;
      }
      set
      {
        this._alignment3rd = value;
        this.Invalidate();
      }
    }

    [Category("Appearance")]
    [DefaultValue(typeof (StringAlignment), "Center")]
    public StringAlignment LineAlignment
    {
      get
      {
        return this._lineAlignment;
      }
      set
      {
        this._lineAlignment = value;
        this.Invalidate();
      }
    }

    [Category("Appearance")]
    [DefaultValue(typeof (StringAlignment), "Center")]
    public StringAlignment LineAlignment1st
    {
      get
      {
        return this._lineAlignment1st;
      }
      set
      {
        this._lineAlignment1st = value;
        this.Invalidate();
      }
    }

    [Category("Appearance")]
    [DefaultValue(typeof (StringAlignment), "Center")]
    public StringAlignment LineAlignment2nd
    {
      get
      {
        return this._lineAlignment2nd;
      }
      set
      {
        this._lineAlignment2nd = value;
        this.Invalidate();
      }
    }

    [Category("Appearance")]
    [DefaultValue(typeof (StringAlignment), "Center")]
    public StringAlignment LineAlignment3rd
    {
      get
      {
        return this._lineAlignment3rd;
      }
      set
      {
        this._lineAlignment3rd = value;
        this.Invalidate();
      }
    }

    /// <summary>
    /// The field starts as null, which PaintLabel draws as an empty string.
    /// </summary>
    [DefaultValue("")]
    [Category("Appearance")]
    public string Text1st
    {
      get
      {
        return this._text1st;
      }
      set
      {
        this._text1st = value;
        this.Invalidate();
      }
    }

    [DefaultValue("")]
    [Category("Appearance")]
    public string Text2nd
    {
      get
      {
        return this._text2nd;
      }
      set
      {
        this._text2nd = value;
        this.Invalidate();
      }
    }

    [DefaultValue("")]
    [Category("Appearance")]
    public string Text3rd
    {
      get
      {
        return this._text3rd;
      }
      set
      {
        this._text3rd = value;
        this.Invalidate();
      }
    }

    /// <summary>
    /// Null, the starting value, makes PaintLabel use the control's Font for the 1st text.
    /// </summary>
    [DefaultValue(null)]
    [Category("Appearance")]
    public Font Font1st
    {
      get
      {
        return this._font1st;
      }
      set
      {
        this._font1st = value;
        this.Invalidate();
      }
    }

    [DefaultValue(null)]
    [Category("Appearance")]
    public Font Font2nd
    {
      get
      {
        return this._font2nd;
      }
      set
      {
        this._font2nd = value;
        this.Invalidate();
      }
    }

    [Category("Appearance")]
    [DefaultValue(null)]
    public Font Font3rd
    {
      get
      {
        return this._font3rd;
      }
      set
      {
        this._font3rd = value;
        this.Invalidate();
      }
    }

    [Category("Appearance")]
    [DefaultValue(typeof (Color), "Black")]
    public Color ForeColor1st
    {
      get
      {
        return this._foreColor1st;
      }
      set
      {
        this._foreColor1st = value;
        this.Invalidate();
      }
    }

    [DefaultValue(typeof (Color), "Black")]
    [Category("Appearance")]
    public Color ForeColor2nd
    {
      get
      {
        return this._foreColor2nd;
      }
      set
      {
        this._foreColor2nd = value;
        this.Invalidate();
      }
    }

    [DefaultValue(typeof (Color), "Black")]
    [Category("Appearance")]
    public Color ForeColor3rd
    {
      get
      {
        return this._foreColor3rd;
      }
      set
      {
        this._foreColor3rd = value;
        this.Invalidate();
      }
    }

    [DefaultValue(typeof (Color), "Silver")]
    [Category("Appearance")]
    public Color BorderColor
    {
      get
      {
        return this._borderColor;
      }
      set
      {
        this._borderColor = value;
        this.Invalidate();
      }
    }

    /// <summary>
    /// Each side's amount is taken off the client rectangle, and everything outside the result is
    /// filled with BorderColor; 0,0,0,0 leaves no border.
    /// </summary>
    [Category("Appearance")]
    [DefaultValue(typeof (Padding), "1,0,1,0")]
    public Padding BorderPadding
    {
      get
      {
        return this._borderPadding;
      }
      set
      {
        this._borderPadding = value;
        this.Invalidate();
      }
    }

    /// <summary>
    /// Client coordinates of the main text; with an empty rectangle the main text is not drawn,
    /// whatever Text holds.
    /// </summary>
    [DefaultValue(typeof (Rectangle), "0,0,0,0")]
    [Category("Appearance")]
    public Rectangle Area
    {
      get
      {
        return this._area;
      }
      set
      {
        this._area = value;
        this.Invalidate();
      }
    }

    [DefaultValue(typeof (Rectangle), "0,0,0,0")]
    [Category("Appearance")]
    public Rectangle Area1st
    {
      get
      {
        return this._area1st;
      }
      set
      {
        this._area1st = value;
        this.Invalidate();
      }
    }

    [DefaultValue(typeof (Rectangle), "0,0,0,0")]
    [Category("Appearance")]
    public Rectangle Area2nd
    {
      get
      {
        return this._area2nd;
      }
      set
      {
        this._area2nd = value;
        this.Invalidate();
      }
    }

    [DefaultValue(typeof (Rectangle), "0,0,0,0")]
    [Category("Appearance")]
    public Rectangle Area3rd
    {
      get
      {
        return this._area3rd;
      }
      set
      {
        this._area3rd = value;
        this.Invalidate();
      }
    }

    /// <summary>
    /// Overridden so that a new main text also repaints the control.
    /// </summary>
    public override string Text
    {
      get
      {
        return base.Text;
      }
      set
      {
        base.Text = value;
        this.Invalidate();
      }
    }

    public UserBoardAlter()
    {
      // UserPaint with AllPaintingInWmPaint makes OnPaint do all drawing with no separate
      // background erase, ResizeRedraw repaints after any resize, and DoubleBuffer avoids flicker.
      this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
      // Not selectable and not a tab stop, so the control never takes the focus.
      this.SetStyle(ControlStyles.Selectable, false);
      this.TabStop = false;
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      // The label is painted before base.OnPaint, so Paint event handlers draw over it.
      UserBoardAlter.PaintLabel(this, e);
      base.OnPaint(e);
    }

    private static void PaintLabel(UserBoardAlter ctrl, PaintEventArgs pe)
    {
      // The graphics state is saved so that the clip and quality modes set below are undone before
      // base.OnPaint runs.
      GraphicsState gstate = pe.Graphics.Save();
      pe.Graphics.Clear(ctrl.BackColor);
      Rectangle a = new Rectangle(0, 0, ctrl.Width, ctrl.Height).Pad(ctrl.BorderPadding);
      // Xor with the padded rectangle cuts it out of the clip, so the next Clear paints only the
      // border band around it. A 100×20 control with padding 1,0,1,0 gets a = (1,0)-(99,20), so
      // columns 0 and 99 take BorderColor.
      pe.Graphics.SetClip(a, CombineMode.Xor);
      pe.Graphics.Clear(ctrl.BorderColor);
      // The clip is reset so the texts can draw anywhere, including over the border band.
      pe.Graphics.ResetClip();
      pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
      pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
      pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
      // One brush and one StringFormat serve all four texts; each block sets the colour and both
      // alignments again before drawing.
      using (SolidBrush brush = new SolidBrush(ctrl.ForeColor))
      {
        // NoWrap keeps each text on one line and NoClip lets it run past its rectangle instead of
        // being cut off.
        using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip))
        {
          // The main text needs only a non-empty Area, not a non-empty colour as the extra texts
          // do.
          if (!ctrl.Area.IsEmpty)
          {
            brush.Color = ctrl.ForeColor;
            format.Alignment = ctrl.Alignment;
            format.LineAlignment = ctrl.LineAlignment;
            UserShapeEx.DrawString(pe.Graphics, ctrl.Text ?? string.Empty, ctrl.Font, brush, ctrl.Area, format, 0.9f, ctrl.UseGraphicPath, false);
            // In the designer each area is tinted with a faint translucent colour (alpha 24) after
            // its text is drawn: grey for the main area, and red, green and blue for the 1st, 2nd
            // and 3rd.
            if (ctrl.DesignMode)
            {
              brush.Color = Color.FromArgb(24, 128, 128, 128);
              pe.Graphics.FillRectangle(brush, ctrl.Area);
            }
          }
          // The extra texts also need a non-empty fore colour; a fore colour set to Color.Empty hides
          // them, while the field initialisers apply the designer default of Black.
          if (!ctrl.Area1st.IsEmpty && !ctrl.ForeColor1st.IsEmpty)
          {
            brush.Color = ctrl.ForeColor1st;
            format.Alignment = ctrl.Alignment1st;
            format.LineAlignment = ctrl.LineAlignment1st;
            // A null Font1st falls back to the control's Font; the 2nd and 3rd texts below do the
            // same.
            UserShapeEx.DrawString(pe.Graphics, ctrl.Text1st ?? string.Empty, ctrl.Font1st ?? ctrl.Font, brush, ctrl.Area1st, format, 0.9f, ctrl.UseGraphicPath1st, false);
            if (ctrl.DesignMode)
            {
              brush.Color = Color.FromArgb(24, byte.MaxValue, 0, 0);
              pe.Graphics.FillRectangle(brush, ctrl.Area1st);
            }
          }
          if (!ctrl.Area2nd.IsEmpty && !ctrl.ForeColor2nd.IsEmpty)
          {
            brush.Color = ctrl.ForeColor2nd;
            format.Alignment = ctrl.Alignment2nd;
            format.LineAlignment = ctrl.LineAlignment2nd;
            UserShapeEx.DrawString(pe.Graphics, ctrl.Text2nd ?? string.Empty, ctrl.Font2nd ?? ctrl.Font, brush, ctrl.Area2nd, format, 0.9f, ctrl.UseGraphicPath2nd, false);
            if (ctrl.DesignMode)
            {
              brush.Color = Color.FromArgb(24, 0, byte.MaxValue, 0);
              pe.Graphics.FillRectangle(brush, ctrl.Area2nd);
            }
          }
          if (!ctrl.Area3rd.IsEmpty && !ctrl.ForeColor3rd.IsEmpty)
          {
            brush.Color = ctrl.ForeColor3rd;
            format.Alignment = ctrl.Alignment3rd;
            format.LineAlignment = ctrl.LineAlignment3rd;
            UserShapeEx.DrawString(pe.Graphics, ctrl.Text3rd ?? string.Empty, ctrl.Font3rd ?? ctrl.Font, brush, ctrl.Area3rd, format, 0.9f, ctrl.UseGraphicPath3rd, false);
            if (ctrl.DesignMode)
            {
              brush.Color = Color.FromArgb(24, 0, 0, byte.MaxValue);
              pe.Graphics.FillRectangle(brush, ctrl.Area3rd);
            }
          }
        }
      }
      pe.Graphics.Restore(gstate);
    }
  }
}
