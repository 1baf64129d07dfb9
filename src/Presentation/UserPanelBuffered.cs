/*
 * A Panel that turns on double buffering when its window handle is created and then sends one
 * extended-style message to that window.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
  [DesignerCategory("code")]
  public class UserPanelBuffered : Panel
  {
    private const int TVM_SETEXTENDEDSTYLE = 4396;
    private const int TVM_GETEXTENDEDSTYLE = 4397;
    private const int TVS_EX_DOUBLEBUFFER = 4;

    protected override void OnHandleCreated(System.EventArgs e)
    {
      this.DoubleBuffered = true;
      try
      {
        // The message and both arguments are the TVM_SETEXTENDEDSTYLE and TVS_EX_DOUBLEBUFFER
        // values declared above, so that style bit is both the mask and the new value.
        UserPanelBuffered.InnerNativeMethods.SendMessage(this.Handle, 4396, new System.IntPtr(4), new System.IntPtr(4));
      }
      catch (System.TypeLoadException)
      {
        // No user32 off Windows (Mono): the panel opens without the extended style.
      }
      base.OnHandleCreated(e);
    }

    private static class InnerNativeMethods
    {
      [DllImport("user32.dll", EntryPoint = "SendMessage")]
      internal static extern System.IntPtr SendMessage(System.IntPtr hWnd, int msg, System.IntPtr wParam, System.IntPtr lParam);
    }
  }
}
