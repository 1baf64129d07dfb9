/*
 * Shows one control of type T in a drop-down beside a screen rectangle and hands it the focus
 * while open. The constructor creates the control, wraps it in a host item that follows its size,
 * and ties the control's Closing and Disposed events back to this menu. Opening calls the
 * control's WorkOnOpening, OnOpened records the previously focused control, and closing raises
 * Confirmed, hides the menu and returns the focus.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
  [DesignerCategory("code")]
  public class ContextMenu<T> : ToolStripDropDown where T : Control, IMenuControl, new()
  {
    private readonly ToolStripControlHost _host;
    private bool _isOpening = false;
    private Control _focusBefore;

    public event EventHandler Confirmed;

    /// <summary>
    /// Reads the drop-down's non-public SourceControlInternal property by reflection; a missing
    /// property or any other failure yields null instead of an exception.
    /// </summary>
    private Control SourceControl
    {
      get
      {
        try
        {
          object obj = typeof (ToolStripDropDown).GetProperty("SourceControlInternal", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this, new object[0]);
          if (obj != null)
            return obj as Control;
          return null;
        }
        catch
        {
          return null;
        }
      }
    }

    public T InnerControl { get; set; }

    public event EventHandler Cancelled
    {
      add
      {
      }
      remove
      {
      }
    }

    public bool IsOpening
    {
      get
      {
        return this._isOpening;
      }
    }

    public ContextMenu()
    {
      this.Padding = Padding.Empty;
      this.Margin = Padding.Empty;
      this.InnerControl = new T();
      // A Closing raised by the control itself runs this menu's closing steps, so the control can
      // close the menu.
      this.InnerControl.Closing += (ss, ee) => this.OnClosing(ee);
      // The host takes the control's later sizes (.NET's host does; Mono's keeps its first size
      // and re-centres the control in it): set before the host's own Resize handler runs.
      this.InnerControl.Resize += (ss, ee) => this._host.Size = this.InnerControl.Size;
      this._host = new ToolStripControlHost(this.InnerControl)
      {
        AutoSize = false,
        Padding = Padding.Empty,
        Margin = Padding.Empty
      };
      this.Items.Add(this._host);
      // The views never dispose their menus. Mono's host, when finalized, disposes the shown
      // control on the finalizer thread, where its X11 code fails and ends the process; .NET's
      // host frees nothing there. A disposed menu still disposes its host and control.
      GC.SuppressFinalize(this._host);
      // Disposing the control also disposes the menu; the reference is cleared first, so later
      // code sees null rather than a disposed control.
      this.InnerControl.Disposed += (ss, ee) =>
      {
        this.InnerControl = default (T);
        this.Dispose(true);
      };
    }

    /// <summary>
    /// Any key combination with Alt returns false here, so it skips the drop-down's own dialog-key
    /// handling.
    /// </summary>
    protected override bool ProcessDialogKey(Keys keyData)
    {
      if ((keyData & Keys.Alt) == Keys.Alt)
        return false;
      return base.ProcessDialogKey(keyData);
    }

    protected override void OnOpening(System.ComponentModel.CancelEventArgs e)
    {
      // A disposed or disposing control cancels the opening instead of showing it.
      if (this._host.Control.IsDisposed || this._host.Control.Disposing)
        e.Cancel = true;
      else
      {
        if (this.InnerControl != null && !this.InnerControl.IsDisposed)
          this.InnerControl?.WorkOnOpening();
        base.OnOpening(e);
      }
    }

    protected override void OnOpened(System.EventArgs e)
    {
      // The focused control, found down the open forms, gets the focus back on closing.
      this._focusBefore = Application.OpenForms.Cast<Control>().FirstOrDefault(f => f.ContainsFocus);
      // Descends from the focused form through the child that contains the focus until it reaches
      // the control that holds it; it ends with null if no child reports focus.
      while (this._focusBefore != null && !this._focusBefore.Focused)
        this._focusBefore = this._focusBefore.Controls.Cast<Control>().FirstOrDefault(f => f.ContainsFocus);
      this._host.Control.Focus();
      this._isOpening = true;
      base.OnOpened(e);
    }

    protected override void OnClosing(ToolStripDropDownClosingEventArgs e)
    {
      (this.InnerControl as IMenuControlAdvanced)?.WorkOnClosing(e.CloseReason);
      // Confirmed is raised on every closing, whatever the close reason, and before the cancel
      // flag is checked.
      this.Confirmed?.Invoke(this, System.EventArgs.Empty);
      if (!e.Cancel)
      {
        this.Hide();
        // Mono's drop-down keeps the focus once hidden, and there the next key press fails.
        if (this._host.Control.ContainsFocus)
          this._focusBefore?.Focus();
      }
      this._isOpening = false;
      base.OnClosing(e);
    }

    protected override bool ProcessCmdKey(ref Message m, Keys keyData)
    {
      switch (keyData)
      {
        case Keys.F8:
          // With a debugger attached, F8 passes the hosted control to
          // ContextMenuDeveloper.CaptureControl if a handler is set; the key still goes on to the
          // base handling.
          if (Debugger.IsAttached)
          {
            ContextMenuDeveloper.CaptureControl?.Invoke(this.InnerControl);
            break;
          }
          break;
      }
      return base.ProcessCmdKey(ref m, keyData);
    }

    /// <summary>
    /// Opens toward the side with room on the screen under the mouse: right when area.Right plus
    /// the control's width stays left of the working area's right edge, below when area.Bottom plus
    /// its height stays above the bottom. With room to the right but not below, the control gets
    /// ShowMarker with AboveRight and the menu opens AboveRight from (area.Right - 5, area.Top +
    /// 4), 4 pixels inside the area.
    /// </summary>
    public void Show(Rectangle area)
    {
      int num = 4;
      Color black = Color.Black;
      Rectangle workingArea = Screen.FromPoint(Control.MousePosition).WorkingArea;
      bool flag1 = workingArea.Right > area.Right + this.InnerControl.Width;
      bool flag2 = workingArea.Bottom > area.Bottom + this.InnerControl.Height;
      if (flag1 && !flag2)
      {
        this.InnerControl.ShowMarker(black, ToolStripDropDownDirection.AboveRight);
        this.Show(new Point(area.Right - 1 - num, area.Top + num), ToolStripDropDownDirection.AboveRight);
      }
      else if (!flag1 && !flag2)
      {
        this.InnerControl.ShowMarker(black, ToolStripDropDownDirection.AboveLeft);
        this.Show(new Point(area.Left + num, area.Top + num), ToolStripDropDownDirection.AboveLeft);
      }
      else if (!flag1 && flag2)
      {
        this.InnerControl.ShowMarker(black, ToolStripDropDownDirection.BelowLeft);
        this.Show(new Point(area.Left + num, area.Bottom - 1 - num), ToolStripDropDownDirection.BelowLeft);
      }
      else
      {
        this.InnerControl.ShowMarker(black, ToolStripDropDownDirection.BelowRight);
        this.Show(new Point(area.Right - 1 - num, area.Bottom - 1 - num), ToolStripDropDownDirection.BelowRight);
      }
    }
  }
}
