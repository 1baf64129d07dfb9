/*
 * Gives a form without a system frame the behaviour of a normal window by wiring mouse handlers
 * onto ordinary controls: a caption control, control-box buttons and edge panels. On a left press
 * the move and resize handlers release mouse capture and send the form a non-client button-down
 * with a hit-test code, so the system runs its own move or resize loop. Each resize path checks
 * IUserBorderless.Resizable unless forceResize is set, and does nothing while the form is
 * maximized. WmWindowPosChanged and WmNCCalcSize take a form's messages by ref to trim the window
 * region and client area when maximized. The watermark helpers draw a faded, colour-inverted
 * bitmap in a panel's bottom-right corner and on the child controls that overlap it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;
using LanvoNix.Native;
using System.Windows.Forms;

namespace LanvoNix
{
   public static class _MyBorderless
   {
      public static readonly string MAXIMIZED = "2", NORMAL = "1";

      /// <summary>
      /// Each colour channel becomes 1 minus itself, so the bitmap is drawn inverted, and alpha is
      /// scaled to a quarter, so the watermark stays faint.
      /// </summary>
      private static ColorMatrix _cMatrix = new ColorMatrix(new float[][]
      {
         new float[] { -1, 0, 0, 0, 0 },
         new float[] { 0, -1, 0, 0, 0 },
         new float[] { 0, 0, -1, 0, 0 },
         new float[] { 0, 0, 0, 0.25f, 0 },
         new float[] { 1, 1, 1, 0, 1 },
      });

      /// <summary>
      /// Both handlers close over the two locals below, so each call keeps its own double-click
      /// state for that control.
      /// </summary>
      public static void InitializeBorderCaption(this Form it, Control ctrl, Boolean isSymbol)
      {
         // MinValue means the first press can never count as a double click.
         DateTime titleClickTime = DateTime.MinValue;
         Point titleClickPosition = Point.Empty;

         ctrl.MouseDown += (ss, ee) =>
         {  // starting a STANDARD dragging
            if(ee.Button != MouseButtons.Left)  return;

            double elapsed = (DateTime.Now - titleClickTime).TotalMilliseconds;
            // A second press counts as a double click only within the system double-click time and
            // at the exact same control-relative pixel; any other press restarts the timing and
            // begins a drag.
            if((elapsed < SystemInformation.DoubleClickTime) &&  // double clicked
               (ee.Location == titleClickPosition))
            {
               // With isSymbol set the control acts as a window icon, and double-clicking it
               // closes the form.
               if(isSymbol)
               {
                  it.Close();
               } else
               {  // double clicking the title to Maximize/Normalize
                  IUserBorderless b = it as IUserBorderless;
                  // A form that reports itself as not resizable ignores the double click instead
                  // of maximizing.
                  if((b != null) && !b.Resizable)  return;
                  it.WindowState = it.GetMinMaxState() == FormWindowState.Maximized ?
                     FormWindowState.Normal : FormWindowState.Maximized;
               }

            } else
            {  // for detecting double click
               titleClickTime = DateTime.Now;
               titleClickPosition = ee.Location;

               // Screen coordinates are truncated to 16 bits to fill the POINTS lParam.
               POINTS points = new POINTS { X = (short)Control.MousePosition.X, Y = (short)Control.MousePosition.Y };
               // Capture is released first because the control holds the mouse after MouseDown;
               // the non-client press with HTCAPTION then makes the system move the window as if
               // its real caption were dragged.
               NativeMethods.ReleaseCapture();
               NativeMethods.SendMessage(it.Handle, 0xA1 /* WM_NCLBUTTONDOWN */, (IntPtr)(int)HitTestValues.HTCAPTION, ref points);
            }
         };

         ctrl.MouseUp += (ss, ee) =>
         {
            // A right-button release counts only inside the control, and the message gets the
            // pointer's screen position.
            if((ee.Button == MouseButtons.Right) &&
               ctrl.ClientRectangle.Contains(ee.Location))
            {
               // X goes in the low word through an unsigned cast, so a negative X cannot
               // sign-extend over Y; for example X=-10 and Y=20 give 0x0014FFF6.
               int lParam = (ushort)(short)Control.MousePosition.X | ((short)Control.MousePosition.Y << 16);
               NativeMethods.SendMessage(it.Handle, 0x313, (IntPtr)0, (IntPtr)lParam);
            }
         };
      }

      /// <summary>
      /// Any argument may be null to skip that button. Maximize toggles on a click of any mouse
      /// button and does not check Resizable; minimize and close react only to the left button.
      /// </summary>
      public static void InitializeBorderCtrlBox(this Form it, Control pMaximize, Control pMinimize, Control pClose)
      {
         if(pMaximize != null) pMaximize.MouseClick += (ss, ee) =>
         {
            it.WindowState = it.GetMinMaxState() == FormWindowState.Maximized ?
               FormWindowState.Normal : FormWindowState.Maximized;
         };

         if(pMinimize != null) pMinimize.MouseClick += (ss, ee) =>
         {
            if(ee.Button == MouseButtons.Left) it.WindowState = FormWindowState.Minimized;
         };

         if(pClose != null) pClose.MouseClick += (ss, ee) =>
         {
            if(ee.Button == MouseButtons.Left) it.Close();
         };
      }

      /// <summary>
      /// The six single-edge initializers differ only in the cursor and hit-test code they pass to
      /// SetBorderResize.
      /// </summary>
      public static void InitializeBorderLeft(this Form it, Control panel, Boolean forceResize = false) => 
                  SetBorderResize(it, panel,                     Cursors.SizeWE, HitTestValues.HTLEFT,        forceResize);
      
      public static void InitializeBorderTop(this Form it, Control panel, Boolean forceResize = false) => 
                  SetBorderResize(it, panel,                     Cursors.SizeNS, HitTestValues.HTTOP,         forceResize);
      
      public static void InitializeBorderRight(this Form it, Control panel, Boolean forceResize = false) => 
                  SetBorderResize(it, panel,                     Cursors.SizeWE, HitTestValues.HTRIGHT,       forceResize);
      
      public static void InitializeBorderBottom(this Form it, Control panel, Boolean forceResize = false) => 
                  SetBorderResize(it, panel,                     Cursors.SizeNS, HitTestValues.HTBOTTOM,      forceResize);
      
      public static void InitializeBorderBottomRight(this Form it, Control panel, Boolean forceResize = false) => 
                  SetBorderResize(it, panel,                   Cursors.SizeNWSE, HitTestValues.HTBOTTOMRIGHT, forceResize);
      
      public static void InitializeBorderBottomLeft(this Form it, Control panel, Boolean forceResize = false) => 
                  SetBorderResize(it, panel,                   Cursors.SizeNESW, HitTestValues.HTBOTTOMLEFT,  forceResize);

      /// <summary>
      /// Treats one panel as left, right and bottom resize bands, each 15 pixels deep, and picks
      /// the cursor and hit-test code from the pointer position; it has no top band.
      /// </summary>
      public static void InitializeBorderTopless(this Form dst, Control panel, Boolean forceResize = false)
      {
         // Children get the panel's cursor as it is at setup; the handlers below later change only
         // the panel's own cursor.
         panel?.Controls.OfType<Control>().ToList().ForEach(c => c.Cursor = panel.Cursor);
         panel.BackColor = Color.Empty;
         panel.MouseEnter += (sender, e) =>
         {
            IUserBorderless b = dst as IUserBorderless;
            if((b != null) && !b.Resizable && !forceResize)  return;
            // A maximized form shows the default cursor, because a press is ignored in that state.
            panel.Cursor = dst.GetMinMaxState() != FormWindowState.Maximized ? findCurrentCursor() : Cursors.Default;
         };

         panel.MouseMove += (sender, e) =>
         {
            IUserBorderless b = dst as IUserBorderless;
            if((b != null) && !b.Resizable && !forceResize)  return;
            if(dst.GetMinMaxState() != FormWindowState.Maximized)
               panel.Cursor = findCurrentCursor();
         };

         panel.MouseDown += (sender, e) =>
         {
            if(e.Button != MouseButtons.Left)  return;
            if(dst.GetMinMaxState() == FormWindowState.Maximized)  return;
            IUserBorderless b = dst as IUserBorderless;
            if((b != null) && !b.Resizable && !forceResize)  return;
            (dst as IUserBorderless)?.SetAntiFlicker(true);
            NativeMethods.ReleaseCapture();
            // The hit-test code is worked out again at the moment of the press, so it matches the
            // band under the pointer.
            NativeMethods.SendMessage(dst.Handle, 0xA1 /* WM_NCLBUTTONDOWN */, (int)findCurrentNumcode(), 0);
         };

         // The pointer is taken in form client coordinates and compared with the panel's bounds,
         // which are relative to the panel's parent, so the bands line up when the panel sits
         // directly on the form. Example: panel Left=0, Right=800, Bottom=600, pointer at (5,
         // 590): X<15 and Y>=585, so SizeNESW.
         Cursor findCurrentCursor()
         {
            Point location = dst.PointToClient(Control.MousePosition);

            if((location.X >= panel.Left) && (location.X < panel.Left + 15))
            {
               if((location.Y < panel.Bottom) && (!(location.Y < panel.Bottom - 15)))  return Cursors.SizeNESW;
               else                                                                    return Cursors.SizeWE;
            }
            if((location.X < panel.Right) && (!(location.X < panel.Right - 15)))  // !!!panel.Right is out of Client
            {
               if((location.Y < panel.Bottom) && (!(location.Y < panel.Bottom - 15)))  return Cursors.SizeNWSE;
               else                                                                    return Cursors.SizeWE;
            }
            if((location.Y < panel.Bottom) && (!(location.Y < panel.Bottom - 15)))  return Cursors.SizeNS;
            return Cursors.Default;
         }

         // Mirrors findCurrentCursor branch by branch so the resize started matches the cursor
         // shown; change both together. Outside every band it returns HTCLIENT, which starts no
         // resize.
         HitTestValues findCurrentNumcode()
         {
            Point location = dst.PointToClient(Control.MousePosition);

            if((location.X >= panel.Left) && (location.X < panel.Left + 15))
            {
               if((location.Y < panel.Bottom) && (!(location.Y < panel.Bottom - 15)))  return HitTestValues.HTBOTTOMLEFT;
               else                                                                    return HitTestValues.HTLEFT;
            }
            if((location.X < panel.Right) && (!(location.X < panel.Right - 15)))  // !!!panel.Right is out of Client
            {
               if((location.Y < panel.Bottom) && (!(location.Y < panel.Bottom - 15)))  return HitTestValues.HTBOTTOMRIGHT;
               else                                                                    return HitTestValues.HTRIGHT;
            }
            if((location.Y < panel.Bottom) && (!(location.Y < panel.Bottom - 15)))  return HitTestValues.HTBOTTOM;
            return HitTestValues.HTCLIENT;
         }
      }

      /// <summary>
      /// Like InitializeBorderTopless but also adds a top band and the two top corners.
      /// </summary>
      public static void InitializeBorderWhole(this Form dst, Control panel, Boolean forceResize = false)
      {
         panel.BackColor = Color.Empty;
         panel.MouseEnter += (sender, e) =>
         {
            IUserBorderless b = dst as IUserBorderless;
            if((b != null) && !b.Resizable && !forceResize)  return;
            panel.Cursor = dst.GetMinMaxState() != FormWindowState.Maximized ? findCurrentCursor() : Cursors.Default;
         };

         panel.MouseMove += (sender, e) =>
         {
            IUserBorderless b = dst as IUserBorderless;
            if((b != null) && !b.Resizable && !forceResize)  return;

            if(dst.GetMinMaxState() != FormWindowState.Maximized)
               panel.Cursor = findCurrentCursor();
         };

         panel.MouseDown += (sender, e) =>
         {
            if(e.Button != MouseButtons.Left)  return;
            if(dst.GetMinMaxState() == FormWindowState.Maximized)  return;
            HitTestValues hitTest = findCurrentNumcode();
            IUserBorderless b = dst as IUserBorderless;
            // On the top band a fixed-size form is moved as if by its caption; any other band does
            // nothing for such a form.
            if(hitTest == HitTestValues.HTTOP)
            {  // a fixed-size window is dragged by its top edge
               if((b != null) && !b.Resizable && !forceResize)  hitTest = HitTestValues.HTCAPTION;
            } else
            {
               if((b != null) && !b.Resizable && !forceResize)  return;
            }
            (dst as IUserBorderless)?.SetAntiFlicker(true);
            NativeMethods.ReleaseCapture();
            NativeMethods.SendMessage(dst.Handle, 0xA1 /* WM_NCLBUTTONDOWN */, (int)hitTest, 0);
         };

         // Bottom is tested before top, so on a panel under 30 pixels tall, where the bands
         // overlap, the bottom cursor wins.
         Cursor findCurrentCursor()
         {
            Point location = dst.PointToClient(Control.MousePosition);

            if((location.X >= panel.Left) && (location.X < panel.Left + 15))
            {
               if((location.Y < panel.Bottom) && (!(location.Y < panel.Bottom - 15)))  return Cursors.SizeNESW;
               else if((location.Y >= panel.Top) && (location.Y < panel.Top + 15))     return Cursors.SizeNWSE;
               else                                                                    return Cursors.SizeWE;
            }
            if((location.X < panel.Right) && (!(location.X < panel.Right - 15)))  // !!!panel.Right is out of Client
            {
               if((location.Y < panel.Bottom) && (!(location.Y < panel.Bottom - 15)))  return Cursors.SizeNWSE;
               else if((location.Y >= panel.Top) && (location.Y < panel.Top + 15))     return Cursors.SizeNESW;
               else                                                                    return Cursors.SizeWE;
            }
            if((location.Y < panel.Bottom) && (!(location.Y < panel.Bottom - 15)))  return Cursors.SizeNS;
            else if((location.Y >= panel.Top) && (location.Y < panel.Top + 15))     return Cursors.SizeNS;
            return Cursors.Default;
         }

         // Keep in step with findCurrentCursor above; for example the top-left corner gives
         // SizeNWSE there and HTTOPLEFT here.
         HitTestValues findCurrentNumcode()
         {
            Point location = dst.PointToClient(Control.MousePosition);

            if((location.X >= panel.Left) && (location.X < panel.Left + 15))
            {
               if((location.Y < panel.Bottom) && (!(location.Y < panel.Bottom - 15)))  return HitTestValues.HTBOTTOMLEFT;
               else if((location.Y >= panel.Top) && (location.Y < panel.Top + 15))     return HitTestValues.HTTOPLEFT;
               else                                                                    return HitTestValues.HTLEFT;
            }
            if((location.X < panel.Right) && (!(location.X < panel.Right - 15)))  // !!!panel.Right is out of Client
            {
               if((location.Y < panel.Bottom) && (!(location.Y < panel.Bottom - 15)))  return HitTestValues.HTBOTTOMRIGHT;
               else if((location.Y >= panel.Top) && (location.Y < panel.Top + 15))     return HitTestValues.HTTOPRIGHT;
               else                                                                    return HitTestValues.HTRIGHT;
            }
            if((location.Y < panel.Bottom) && (!(location.Y < panel.Bottom - 15)))  return HitTestValues.HTBOTTOM;
            else if((location.Y >= panel.Top) && (location.Y < panel.Top + 15))     return HitTestValues.HTTOP;
            return HitTestValues.HTCLIENT;
         }
      }
      
      /// <summary>
      /// The cursor and hit-test code are fixed for the whole panel, unlike the position-based
      /// Topless and Whole variants.
      /// </summary>
      private static void SetBorderResize(Form dst, Control panel, Cursor cursor, HitTestValues hitTest, Boolean forceResize)
      {
         // An empty BackColor makes the panel take its parent's background.
         panel.BackColor = Color.Empty;
         panel.MouseEnter += (sender, e) =>
         {
            IUserBorderless b = dst as IUserBorderless;
            if((b != null) && !b.Resizable && !forceResize)  return;
            panel.Cursor = dst.GetMinMaxState() != FormWindowState.Maximized ? cursor : Cursors.Default;
         };

         panel.MouseMove += (sender, e) =>
         {
            IUserBorderless b = dst as IUserBorderless;
            if((b != null) && !b.Resizable && !forceResize)  return;
            if(dst.GetMinMaxState() != FormWindowState.Maximized) panel.Cursor = cursor;
         };

         panel.MouseDown += (sender, e) =>
         {
            if(e.Button != MouseButtons.Left)  return;
            if(dst.GetMinMaxState() == FormWindowState.Maximized)  return;
            IUserBorderless b = dst as IUserBorderless;
            if((b != null) && !b.Resizable && !forceResize)  return;
            (dst as IUserBorderless)?.SetAntiFlicker(true);
            NativeMethods.ReleaseCapture();
            NativeMethods.SendMessage(dst.Handle, 0xA1 /* WM_NCLBUTTONDOWN */, (int)hitTest, 0);
         };
      }

      public static void WmWindowPosChanged(this Form it, ref Message m)
      {
         // Mono's WinForms sends this message with no WINDOWPOS and keeps no window region.
         if(m.LParam == IntPtr.Zero)  return;
         // The WINDOWPOS gives the new outer width and height used to build the region.
         WINDOWPOS pos = (WINDOWPOS)Marshal.PtrToStructure(m.LParam, typeof(WINDOWPOS));
         // A maximized window is placed with its sizing frame past the monitor edges, so the
         // region is inset by the frame metrics on each side; a 1936x1096 window with an 8-pixel
         // frame gets 8,8 to 1928,1088.
         if(it.GetMinMaxState() == FormWindowState.Maximized)
         {
            int borderThickness_cx = NativeConstants.METRIC_CXSIZEFRAME;
            int borderThickness_cy = NativeConstants.METRIC_CYSIZEFRAME;
            m.HWnd.SetWindowRegion(borderThickness_cx, borderThickness_cy, pos.cx - borderThickness_cx, pos.cy - borderThickness_cy);
         } else
         {
            // In any other state the region covers the whole window.
            m.HWnd.SetWindowRegion(0, 0, pos.cx, pos.cy);
         }
         m.Result = NativeConstants.TRUE;
      }

      /// <summary>
      /// LParam is read as a RECT, which is the proposed window rectangle and also the first member
      /// of NCCALCSIZE_PARAMS. When maximized it is shrunk by the frame metrics on each side;
      /// otherwise it is left as is, so the client area fills the whole window.
      /// </summary>
      public static void WmNCCalcSize(this Form it, ref Message m)
      {
         if(it.GetMinMaxState() == FormWindowState.Maximized)
         {
            int borderThickness_cx = NativeConstants.METRIC_CXSIZEFRAME;
            int borderThickness_cy = NativeConstants.METRIC_CYSIZEFRAME;
            RECT rect = (RECT)Marshal.PtrToStructure(m.LParam, typeof(RECT));
            rect.left   += borderThickness_cx;
            rect.top    += borderThickness_cy;
            rect.right  -= borderThickness_cx;
            rect.bottom -= borderThickness_cy;
            Marshal.StructureToPtr(rect, m.LParam, true);
         }
         // Zero is returned in every case.
         m.Result = NativeConstants.FALSE;
      }

      /// <summary>
      /// Returns false with an empty rect when anything is null or a scroll bar shows; on true,
      /// rect holds where the bitmap went, in the panel's own coordinates, for
      /// DrawWatermarkOnChild.
      /// </summary>
      public static Boolean DrawWatermark(this Panel it, Graphics g, Bitmap bitmap, out RectangleF rect)
      {
         rect = new RectangleF();
         if(it                  == null)  return false;
         // The scroll checks keep the watermark from being drawn at a corner that moves with the
         // content.
         if(it.HorizontalScroll.Visible)  return false;
         if(it.VerticalScroll.Visible)    return false;
         if(bitmap              == null)  return false;
         if(g                   == null)  return false;

         g.InterpolationMode = InterpolationMode.HighQualityBicubic;
         g.SmoothingMode = SmoothingMode.AntiAlias;

         // The bitmap sits 5 pixels in from the bottom-right corner; a 400x300 panel with a 64x64
         // bitmap gives (331, 231, 64, 64).
         rect = new RectangleF(it.Width  - bitmap.Width  - 5f,
                               it.Height - bitmap.Height - 5f,
                               bitmap.Width,
                               bitmap.Height);
         using(ImageAttributes attributes = new ImageAttributes())
         {
            attributes.SetColorMatrix(_cMatrix);
            g.DrawImage(bitmap, Rectangle.Round(rect), 0, 0, bitmap.Width, bitmap.Height, GraphicsUnit.Pixel, attributes);
         }
         return true;
      }

      /// <summary>
      /// rect must be in the parent panel's coordinates, as DrawWatermark returns it, so a child
      /// repaints the part of the watermark it covers; with the rect above and a child at (300,
      /// 200), the bitmap is drawn at (31, 31).
      /// </summary>
      public static void DrawWatermarkOnChild(this Panel it, Graphics g, Bitmap bitmap, RectangleF rect)
      {
         if(it                   == null)  return;
         // The same scroll-bar checks as DrawWatermark are applied to the parent, so a child draws
         // only when the parent drew too.
         if((it.Parent as Panel) == null)  return;
         if(((it.Parent as Panel).HorizontalScroll.Visible))  return;
         if(((it.Parent as Panel).VerticalScroll.Visible))    return;

         RectangleF rectTable = new RectangleF(it.Location, it.Size);
         rectTable.Intersect(rect);
         // A child that does not overlap the watermark draws nothing.
         if(rectTable.IsEmpty)  return;

         g.InterpolationMode = InterpolationMode.HighQualityBicubic;
         g.SmoothingMode = SmoothingMode.AntiAlias;

         // Subtracting the child's location moves the rect into the child's coordinates; parts
         // outside the child are clipped by its Graphics.
         Rectangle rectx = Rectangle.Round(new RectangleF(rect.X - it.Left, rect.Y - it.Top, rect.Width, rect.Height));
         using(ImageAttributes attributes = new ImageAttributes())
         {
            attributes.SetColorMatrix(_cMatrix);
            g.DrawImage(bitmap,
                        rectx,
                        0, 0,
                        bitmap.Width, bitmap.Height,
                        GraphicsUnit.Pixel,
                        attributes);
         }
      }
   }
}
